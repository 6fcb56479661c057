using System.Collections;
using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// An ordered list of triangle handles, possibly from several submeshes.
/// </summary>
public class TriangleCollection : IEnumerable<Triangle>
{
	private readonly List<Triangle> _triangles = new List<Triangle>();

	public int Count => _triangles.Count;

	public Triangle this[int index] => _triangles[index];

	public void Add(Triangle triangle)
	{
		_triangles.Add(triangle);
	}

	public void Clear()
	{
		_triangles.Clear();
	}

	/// <summary>
	/// Moves the handles on submesh to remap[index], dropping those mapped to -1.
	/// </summary>
	internal void Remap(TriangleSubmesh submesh, int[] remap)
	{
		for (int i = _triangles.Count - 1; i >= 0; i--)
		{
			Triangle triangle = _triangles[i];
			if (triangle.Submesh != submesh || triangle.Index >= remap.Length)
			{
				continue;
			}
			if (remap[triangle.Index] < 0)
			{
				_triangles.RemoveAt(i);
			}
			else
			{
				_triangles[i] = new Triangle(submesh, remap[triangle.Index]);
			}
		}
	}

	public List<Triangle>.Enumerator GetEnumerator()
	{
		return _triangles.GetEnumerator();
	}

	IEnumerator<Triangle> IEnumerable<Triangle>.GetEnumerator()
	{
		return _triangles.GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return _triangles.GetEnumerator();
	}
}
