/*
 * Triangle submesh: each element holds three vertex indices, reached through Triangle handles by
 * position.
 */
namespace BaseX;

public class TriangleSubmesh : Submesh
{
	public override int IndicesPerElement => 3;

	public Triangle AddTriangle(int vertex0, int vertex1, int vertex2)
	{
		IncreaseCount(1);
		// IncreaseCount has already counted the new zeroed element, so its position is Count - 1.
		Triangle triangle = GetTriangle(Count - 1);
		triangle.Set(vertex0, vertex1, vertex2);
		return triangle;
	}

	public void AddTriangles(int count, TriangleCollection triangles)
	{
		IncreaseCount(count);
		// The added triangles take the last count positions.
		for (int i = Count - count; i < Count; i++)
		{
			triangles.Add(GetTriangle(i));
		}
	}

	public Triangle GetTriangle(int index)
	{
		return new Triangle(this, index);
	}
}
