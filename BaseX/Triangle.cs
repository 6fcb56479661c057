using System;

namespace BaseX;

/// <summary>
/// A handle on the triangle at Index of a submesh; copies read and write the same data. The
/// checked forms refuse an index past the submesh's Count, the Unsafe forms read the raw array.
/// </summary>
public readonly struct Triangle
{
	public readonly TriangleSubmesh Submesh;

	public readonly int Index;

	public Triangle(TriangleSubmesh submesh, int index)
	{
		Submesh = submesh;
		Index = index;
	}

	public int Vertex0IndexUnsafe => Submesh.RawIndicies[Index * 3];

	public int Vertex1IndexUnsafe => Submesh.RawIndicies[Index * 3 + 1];

	public int Vertex2IndexUnsafe => Submesh.RawIndicies[Index * 3 + 2];

	public int Vertex0Index => Submesh.RawIndicies[CheckedOffset];

	public int Vertex1Index => Submesh.RawIndicies[CheckedOffset + 1];

	public int Vertex2Index => Submesh.RawIndicies[CheckedOffset + 2];

	private int CheckedOffset
	{
		get
		{
			if (Index < 0 || Index >= Submesh.Count)
			{
				throw new ArgumentOutOfRangeException(nameof(Index), "Triangle " + Index + " is not in the submesh of " + Submesh.Count + " triangles");
			}
			return Index * 3;
		}
	}

	public void Set(int vertex0, int vertex1, int vertex2)
	{
		int offset = CheckedOffset;
		Submesh.RawIndicies[offset] = vertex0;
		Submesh.RawIndicies[offset + 1] = vertex1;
		Submesh.RawIndicies[offset + 2] = vertex2;
	}
}
