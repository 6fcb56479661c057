using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// An ordered list of vertex handles; Positions reads and writes their positions by list index.
/// </summary>
public class VertexCollection
{
	private readonly List<Vertex> _vertices;

	public VertexCollection()
	{
		_vertices = new List<Vertex>();
	}

	public VertexCollection(int capacity)
	{
		_vertices = new List<Vertex>(capacity);
	}

	public int Count => _vertices.Count;

	public Vertex this[int index] => _vertices[index];

	private PositionList _positions;

	public PositionList Positions => _positions ?? (_positions = new PositionList(this));

	public void Add(Vertex vertex)
	{
		_vertices.Add(vertex);
	}

	public void Clear()
	{
		_vertices.Clear();
	}

	/// <summary>
	/// Moves the handles on mesh to remap[index], dropping those mapped to -1.
	/// </summary>
	internal void Remap(MeshX mesh, int[] remap)
	{
		for (int i = _vertices.Count - 1; i >= 0; i--)
		{
			Vertex vertex = _vertices[i];
			if (vertex.Mesh != mesh || vertex.Index >= remap.Length)
			{
				continue;
			}
			if (remap[vertex.Index] < 0)
			{
				_vertices.RemoveAt(i);
			}
			else
			{
				_vertices[i] = new Vertex(mesh, remap[vertex.Index]);
			}
		}
	}

	public sealed class PositionList
	{
		private readonly VertexCollection _collection;

		public PositionList(VertexCollection collection)
		{
			_collection = collection;
		}

		public float3 this[int index]
		{
			get => _collection[index].Position;
			set
			{
				Vertex vertex = _collection[index];
				vertex.Position = value;
			}
		}
	}
}
