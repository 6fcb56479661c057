using System;

namespace BaseX;

/// <summary>
/// A list of elements of IndicesPerElement vertex indices each, stored flat in RawIndicies.
/// </summary>
public abstract class Submesh
{
	private int[] _indices = new int[0];

	public MeshX Mesh { get; internal set; }

	public int Count { get; private set; }

	public int[] RawIndicies => _indices;

	public abstract int IndicesPerElement { get; }

	/// <summary>
	/// Appends count elements with all indices 0.
	/// </summary>
	public void IncreaseCount(int count)
	{
		int length = (Count + count) * IndicesPerElement;
		if (length > _indices.Length)
		{
			Array.Resize(ref _indices, Math.Max(length, _indices.Length * 2));
		}
		Array.Clear(_indices, Count * IndicesPerElement, count * IndicesPerElement);
		Count += count;
	}

	/// <summary>
	/// Removes count elements from index on; the later elements move down to close the gap.
	/// </summary>
	public void Remove(int index, int count)
	{
		bool[] removed = new bool[Count];
		for (int i = index; i < index + count; i++)
		{
			removed[i] = true;
		}
		Remove(removed);
	}

	/// <summary>
	/// Triangle handles of the mesh's shapes follow their triangles; removed ones are dropped.
	/// </summary>
	internal void Remove(bool[] removed)
	{
		int[] remap = new int[Count];
		int kept = 0;
		for (int i = 0; i < Count; i++)
		{
			remap[i] = removed[i] ? -1 : kept;
			if (!removed[i])
			{
				Array.Copy(_indices, i * IndicesPerElement, _indices, kept * IndicesPerElement, IndicesPerElement);
				kept++;
			}
		}
		Count = kept;
		if (this is TriangleSubmesh triangles)
		{
			Mesh.RemapTriangles(triangles, remap);
		}
	}

	/// <summary>
	/// Points every index at remap[index]; elements with a vertex mapped to -1 are removed.
	/// </summary>
	internal void Remap(int[] remap)
	{
		bool[] removed = new bool[Count];
		for (int i = 0; i < Count * IndicesPerElement; i++)
		{
			_indices[i] = remap[_indices[i]];
			removed[i / IndicesPerElement] |= _indices[i] < 0;
		}
		Remove(removed);
	}
}
