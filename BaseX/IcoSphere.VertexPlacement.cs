using System.Collections.Generic;

namespace BaseX;

public partial class IcoSphere
{
	/// <summary>
	/// The vertex halfway between two vertices, pushed out onto the unit sphere and added to
	/// AllVertices. With a cache an edge's midpoint is made once and shared.
	/// </summary>
	private int GetMiddlePoint(int index0, int index1, Dictionary<ulong, int> cache)
	{
		ulong key = ((ulong)(uint)MathX.Min(index0, index1) << 32) | (uint)MathX.Max(index0, index1);
		if (cache != null && cache.TryGetValue(key, out int cached))
		{
			return cached;
		}
		float3 middle = ((Mesh.GetVertex(index0).Position + Mesh.GetVertex(index1).Position) * 0.5f).Normalized;
		Vertex vertex = Mesh.AddVertex(ref middle);
		AllVertices.Add(vertex);
		if (cache != null)
		{
			cache[key] = vertex.Index;
		}
		return vertex.Index;
	}

	/// <summary>
	/// Places the vertices at Radius. Smooth: along each vertex's direction, which is also its
	/// normal. Flat: each face is scaled about its centre by FlatFaceScale and pushed out along
	/// its normal by FlatFaceExtrude.
	/// </summary>
	public override void Update()
	{
		if (_directions == null)
		{
			// Smooth spheres keep their directions as the normals set in the constructor.
			_directions = new float3[AllVertices.Count];
			for (int i = 0; i < AllVertices.Count; i++)
			{
				_directions[i] = AllVertices[i].Normal;
			}
		}
		if (!FlatShading)
		{
			for (int i = 0; i < AllVertices.Count; i++)
			{
				Vertex vertex = AllVertices[i];
				vertex.Position = _directions[i] * Radius;
				vertex.Normal = _directions[i];
			}
			TransformVertices(true);
		}
		else
		{
			Dictionary<int, float3> directions = new Dictionary<int, float3>();
			for (int i = 0; i < AllVertices.Count; i++)
			{
				directions[AllVertices[i].Index] = _directions[i];
			}
			foreach (Triangle triangle in AllTriangles)
			{
				int[] corners = { triangle.Vertex0Index, triangle.Vertex1Index, triangle.Vertex2Index };
				float3 d0 = directions[corners[0]];
				float3 d1 = directions[corners[1]];
				float3 d2 = directions[corners[2]];
				float3 center = (d0 + d1 + d2) * (Radius / 3f);
				float3 extrude = MathX.Cross(d1 - d0, d2 - d0).Normalized * FlatFaceExtrude;
				foreach (int corner in corners)
				{
					Vertex vertex = Mesh.GetVertex(corner);
					vertex.Position = center + (directions[corner] * Radius - center) * FlatFaceScale + extrude;
				}
			}
			TransformVertices(false);
			Mesh.RecalculateNormals(AllTriangles, false, false);
		}
		Mesh.RecalculateTangents(AllTriangles);
	}
}
