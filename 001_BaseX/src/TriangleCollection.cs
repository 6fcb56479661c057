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
