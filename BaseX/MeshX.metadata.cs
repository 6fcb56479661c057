using System;
using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// The figures MeshMetadata records: bounds, triangle size statistics and per-submesh data.
/// </summary>
public partial class MeshX
{
	public BoundingBox CalculateBoundingBox()
	{
		return CalculateBoundingBox(0, VertexCount, null);
	}

	private BoundingBox CalculateBoundingBox(int start, int count, int[] indices)
	{
		BoundingBox box = new BoundingBox(float3.MaxValue, float3.MinValue);
		for (int i = start; i < start + count; i++)
		{
			float3 p = _positions[indices == null ? i : indices[i]];
			box.min = new float3(MathX.Min(box.min.x, p.x), MathX.Min(box.min.y, p.y), MathX.Min(box.min.z, p.z));
			box.max = new float3(MathX.Max(box.max.x, p.x), MathX.Max(box.max.y, p.y), MathX.Max(box.max.z, p.z));
		}
		return box;
	}

	/// <summary>
	/// Statistics of the areas of all triangles of all triangle submeshes; all 0 without triangles.
	/// </summary>
	public void CalculateTriangleAreas(out float smallest, out float largest, out float average, out float median)
	{
		CalculateTriangleStatistics(t => MathX.Cross(t.b - t.a, t.c - t.a).Magnitude * 0.5f, out smallest, out largest, out average, out median);
	}

	/// <summary>
	/// As CalculateTriangleAreas, with the length of each triangle's longest edge as its size.
	/// </summary>
	public void CalculateTriangleLengths(out float smallest, out float largest, out float average, out float median)
	{
		CalculateTriangleStatistics(t => MathX.Max(MathX.Max(MathX.Distance(t.a, t.b), MathX.Distance(t.b, t.c)), MathX.Distance(t.c, t.a)), out smallest, out largest, out average, out median);
	}

	private void CalculateTriangleStatistics(Func<(float3 a, float3 b, float3 c), float> measure, out float smallest, out float largest, out float average, out float median)
	{
		List<float> values = new List<float>();
		foreach (Triangle t in AllTriangles())
		{
			values.Add(measure((_positions[t.Vertex0Index], _positions[t.Vertex1Index], _positions[t.Vertex2Index])));
		}
		smallest = largest = average = median = 0f;
		if (values.Count == 0)
		{
			return;
		}
		values.Sort();
		smallest = values[0];
		largest = values[values.Count - 1];
		double sum = 0;
		foreach (float value in values)
		{
			sum += value;
		}
		average = (float)(sum / values.Count);
		median = (values.Count % 2 == 1) ? values[values.Count / 2] : (values[values.Count / 2 - 1] + values[values.Count / 2]) * 0.5f;
	}

	public List<SubmeshMetadata> CalculateSubmeshMetadata()
	{
		List<SubmeshMetadata> list = new List<SubmeshMetadata>();
		foreach (Submesh submesh in _submeshes)
		{
			list.Add(new SubmeshMetadata
			{
				indicesPerElement = submesh.IndicesPerElement,
				elementCount = submesh.Count,
				bounds = CalculateBoundingBox(0, submesh.Count * submesh.IndicesPerElement, submesh.RawIndicies)
			});
		}
		return list;
	}

	/// <summary>
	/// One entry per bone; MeshX holds no bones, so the list is empty.
	/// </summary>
	public List<BoneMetadata> CalculateBoneMetadata()
	{
		return new List<BoneMetadata>(BoneCount);
	}

	/// <summary>
	/// One entry per bone; MeshX holds no bones, so the list is empty.
	/// </summary>
	public List<ApproximateBoneBounds> CalculateApproximateBoneBounds()
	{
		return new List<ApproximateBoneBounds>(BoneCount);
	}
}
