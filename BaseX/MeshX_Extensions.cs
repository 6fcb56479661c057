namespace BaseX;

public static class MeshX_Extensions
{
	public struct QuadTriangles
	{
		public Triangle first;

		public Triangle second;
	}

	/// <summary>
	/// Splits the quad v0 v1 v2 v3 along v0-v2 into (v0, v1, v2) and (v0, v2, v3); flip reverses
	/// the winding of both.
	/// </summary>
	public static QuadTriangles AddQuadAsTriangles(this TriangleSubmesh submesh, Vertex v0, Vertex v1, Vertex v2, Vertex v3, bool flip = false)
	{
		QuadTriangles quad;
		if (flip)
		{
			quad.first = submesh.AddTriangle(v0.Index, v2.Index, v1.Index);
			quad.second = submesh.AddTriangle(v0.Index, v3.Index, v2.Index);
		}
		else
		{
			quad.first = submesh.AddTriangle(v0.Index, v1.Index, v2.Index);
			quad.second = submesh.AddTriangle(v0.Index, v2.Index, v3.Index);
		}
		return quad;
	}

	/// <summary>
	/// Fans the polygon from its first vertex: (v0, vi, vi+1), reversed when flip is set. The new
	/// triangles are added to output.
	/// </summary>
	public static void AddTriangleFan(this TriangleSubmesh submesh, VertexCollection vertices, bool flip, TriangleCollection output)
	{
		for (int i = 1; i < vertices.Count - 1; i++)
		{
			int a = vertices[i].Index;
			int b = vertices[i + 1].Index;
			output.Add(submesh.AddTriangle(vertices[0].Index, flip ? b : a, flip ? a : b));
		}
	}
}
