/*
 * Builds a sphere by subdividing an icosahedron: the constructor creates 12 unit-length vertices
 * and 20 faces, optionally splits them into per-face vertices, then replaces every triangle with
 * four in each of the Subdivisions rounds. With smooth shading normals are the normalized
 * positions; with flat shading each new triangle gets its own vertices, face normals are computed
 * and each vertex's unit direction is kept in _directions in AllVertices order.
 */
using System.Collections.Generic;

namespace BaseX;

public partial class IcoSphere : MeshXShape
{
	public readonly TriangleSubmesh Submesh;

	private float3[] _directions;

	public float Radius = 0.5f;

	public float FlatFaceScale = 1f;

	public float FlatFaceExtrude = 0f;

	public readonly int Subdivisions;

	public readonly bool FlatShading;

	public IcoSphere(TriangleSubmesh submesh, int subdivisions, bool flatShading)
		: base(submesh.Mesh)
	{
		Submesh = submesh;
		Subdivisions = subdivisions;
		FlatShading = flatShading;
		Mesh.AddVertices(12, AllVertices);
		Submesh.AddTriangles(20, AllTriangles);
		// Three orthogonal golden-ratio rectangles give the icosahedron's corners, and normalizing
		// puts them on the unit sphere.
		float goldenRatio = (1f + MathX.Sqrt(5f)) / 2f;
		AllVertices.Positions[0] = new float3(-1f, goldenRatio, 0f).Normalized;
		AllVertices.Positions[1] = new float3(1f, goldenRatio, 0f).Normalized;
		AllVertices.Positions[2] = new float3(-1f, 0f - goldenRatio, 0f).Normalized;
		AllVertices.Positions[3] = new float3(1f, 0f - goldenRatio, 0f).Normalized;
		AllVertices.Positions[4] = new float3(0f, -1f, goldenRatio).Normalized;
		AllVertices.Positions[5] = new float3(0f, 1f, goldenRatio).Normalized;
		AllVertices.Positions[6] = new float3(0f, -1f, 0f - goldenRatio).Normalized;
		AllVertices.Positions[7] = new float3(0f, 1f, 0f - goldenRatio).Normalized;
		AllVertices.Positions[8] = new float3(goldenRatio, 0f, -1f).Normalized;
		AllVertices.Positions[9] = new float3(goldenRatio, 0f, 1f).Normalized;
		AllVertices.Positions[10] = new float3(0f - goldenRatio, 0f, -1f).Normalized;
		AllVertices.Positions[11] = new float3(0f - goldenRatio, 0f, 1f).Normalized;
		AllTriangles[0].Set(0, 11, 5);
		AllTriangles[1].Set(0, 5, 1);
		AllTriangles[2].Set(0, 1, 7);
		AllTriangles[3].Set(0, 7, 10);
		AllTriangles[4].Set(0, 10, 11);
		AllTriangles[5].Set(1, 5, 9);
		AllTriangles[6].Set(5, 11, 4);
		AllTriangles[7].Set(11, 10, 2);
		AllTriangles[8].Set(10, 7, 6);
		AllTriangles[9].Set(7, 1, 8);
		AllTriangles[10].Set(3, 9, 4);
		AllTriangles[11].Set(3, 4, 2);
		AllTriangles[12].Set(3, 2, 6);
		AllTriangles[13].Set(3, 6, 8);
		AllTriangles[14].Set(3, 8, 9);
		AllTriangles[15].Set(4, 9, 5);
		AllTriangles[16].Set(2, 4, 11);
		AllTriangles[17].Set(6, 2, 10);
		AllTriangles[18].Set(8, 6, 7);
		AllTriangles[19].Set(9, 8, 1);
		Dictionary<ulong, int> cache = null;
		HashSet<int> inUse = null;
		if (FlatShading)
		{
			Mesh.GenerateFlatShadingTriangles(AllTriangles);
			// The per-corner vertices, 20 * 3 = 60, are then taken to start where the 12 shared
			// ones began once those are removed.
			int index = AllVertices[0].Index;
			int count = AllVertices.Count;
			Mesh.RemoveVertices(index, count, true);
			AllVertices.Clear();
			for (int i = 0; i < AllTriangles.Count * 3; i++)
			{
				AllVertices.Add(Mesh.GetVertex(index + i));
			}
			inUse = new HashSet<int>();
		}
		else
		{
			// Only smooth mode hands GetMiddlePoint a cache; flat mode passes null and uses inUse
			// to keep triangles' vertices apart.
			cache = new Dictionary<ulong, int>();
		}
		for (int j = 0; j < Subdivisions; j++)
		{
			foreach (Triangle triangle in AllTriangles)
			{
				int vertex0Index = triangle.Vertex0Index;
				int vertex1Index = triangle.Vertex1Index;
				int vertex2Index = triangle.Vertex2Index;
				int mid01 = GetMiddlePoint(vertex0Index, vertex1Index, cache);
				int mid12 = GetMiddlePoint(vertex1Index, vertex2Index, cache);
				int mid20 = GetMiddlePoint(vertex2Index, vertex0Index, cache);
				if (FlatShading)
				{
					// Each edge midpoint is used by three of the four new triangles, so two
					// duplicates give each of them its own copy.
					int mid01a = Mesh.DuplicateVertex(mid01).Index;
					int mid01b = Mesh.DuplicateVertex(mid01).Index;
					int mid12a = Mesh.DuplicateVertex(mid12).Index;
					int mid12b = Mesh.DuplicateVertex(mid12).Index;
					int mid20a = Mesh.DuplicateVertex(mid20).Index;
					int mid20b = Mesh.DuplicateVertex(mid20).Index;
					// GetUnique keeps a corner the first time it is asked for and duplicates it on
					// later requests.
					vertex0Index = GetUnique(vertex0Index, inUse);
					vertex1Index = GetUnique(vertex1Index, inUse);
					vertex2Index = GetUnique(vertex2Index, inUse);
					AllVertices.Add(Mesh.GetVertex(mid01a));
					AllVertices.Add(Mesh.GetVertex(mid01b));
					AllVertices.Add(Mesh.GetVertex(mid12a));
					AllVertices.Add(Mesh.GetVertex(mid12b));
					AllVertices.Add(Mesh.GetVertex(mid20a));
					AllVertices.Add(Mesh.GetVertex(mid20b));
					// All four children keep the parent's winding, as (v0, m01, m20) turns the
					// same way as (v0, v1, v2).
					Submesh.AddTriangle(vertex0Index, mid01, mid20);
					Submesh.AddTriangle(vertex1Index, mid12, mid01a);
					Submesh.AddTriangle(vertex2Index, mid20a, mid12a);
					Submesh.AddTriangle(mid01b, mid12b, mid20b);
				}
				else
				{
					Submesh.AddTriangle(vertex0Index, mid01, mid20);
					Submesh.AddTriangle(vertex1Index, mid12, mid01);
					Submesh.AddTriangle(vertex2Index, mid20, mid12);
					Submesh.AddTriangle(mid01, mid12, mid20);
				}
			}
			// The new triangles were appended, so after the old ones are removed they are taken to
			// start at the first old index; each round multiplies the count by four, so 2 rounds
			// give 20 * 16 = 320.
			int firstTriangle = AllTriangles[0].Index;
			int triangleCount = AllTriangles.Count;
			Submesh.Remove(firstTriangle, triangleCount);
			AllTriangles.Clear();
			for (int k = 0; k < triangleCount * 4; k++)
			{
				AllTriangles.Add(Submesh.GetTriangle(firstTriangle + k));
			}
		}
		if (FlatShading)
		{
			Mesh.RecalculateNormals(AllTriangles, false, false);
			_directions = new float3[AllVertices.Count];
			for (int l = 0; l < AllVertices.Count; l++)
			{
				_directions[l] = AllVertices.Positions[l].Normalized;
			}
		}
		else
		{
			for (int m = 0; m < AllVertices.Count; m++)
			{
				Vertex vertex = AllVertices[m];
				// The normal is the direction from the centre, so shared vertices shade smoothly.
				vertex.Normal = vertex.Position.Normalized;
			}
		}
		Mesh.RecalculateTangents(AllTriangles);
	}

	private int GetUnique(int index, HashSet<int> inUse)
	{
		if (inUse.Contains(index))
		{
			// Already claimed by another triangle: a fresh copy is added to AllVertices so the
			// triangles do not share it.
			Vertex vertex = Mesh.DuplicateVertex(index);
			AllVertices.Add(vertex);
			return vertex.Index;
		}
		inUse.Add(index);
		return index;
	}
}
