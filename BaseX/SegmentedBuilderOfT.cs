using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// Sweeps a profile of Points points through a row of segments, each placing every profile
/// point, and joins neighbouring segments with quads. Segment s, profile slot p, side d (1 is the
/// back side of a dual-sided mesh) is AllVertices[(s * sides + d) * slots + p]; cap vertices follow.
/// </summary>
public abstract class SegmentedBuilder<T> : MeshXShape where T : SegmentedBuilder<T>.Segment, new()
{
	public abstract class Segment
	{
		public SegmentedBuilder<T> Builder { get; internal set; }

		internal bool Dirty = true;

		public void MarkDirty()
		{
			Dirty = true;
		}

		public abstract float3 GetPoint(int index);
	}

	public readonly TriangleSubmesh Submesh;

	private readonly List<T> _segments = new List<T>();

	private bool _geometryBuilt;

	private int _edges;

	private int _slots;

	public abstract bool DualSided { get; }

	public abstract SegmentedBuilder.Shading ShadingType { get; }

	public abstract SegmentedBuilder.Ends EndsType { get; }

	public abstract SegmentedBuilder.Topology TopologyType { get; }

	public abstract int Points { get; }

	/// <summary>
	/// UV u step from one profile point to the next.
	/// </summary>
	public abstract float PointStep { get; }

	public int SegmentCount => _segments.Count;

	public T GetSegment(int index) => _segments[index];

	public SegmentedBuilder(TriangleSubmesh submesh)
		: base(submesh.Mesh)
	{
		Submesh = submesh;
	}

	/// <summary>
	/// Lays out the vertices of one segment side from the settings and Points; call once they
	/// are known.
	/// </summary>
	protected void Initialize()
	{
		_edges = (TopologyType == SegmentedBuilder.Topology.Closed) ? Points : (Points - 1);
		_slots = (ShadingType == SegmentedBuilder.Shading.Flat) ? (_edges * 2) : Points;
		_geometryBuilt = false;
	}

	public T AddSegment()
	{
		T segment = new T();
		segment.Builder = this;
		_segments.Add(segment);
		_geometryBuilt = false;
		return segment;
	}

	public void MarkAllDirty()
	{
		foreach (T segment in _segments)
		{
			segment.Dirty = true;
		}
	}

	private int Sides => DualSided ? 2 : 1;

	private bool Capped => EndsType == SegmentedBuilder.Ends.Capped && _segments.Count > 0;

	/// <summary>
	/// Flat slots hold each edge's two ends: 0,1 for edge 0, then 1,2 and so on.
	/// </summary>
	private int SlotPoint(int slot)
	{
		return (ShadingType == SegmentedBuilder.Shading.Flat) ? ((slot / 2 + slot % 2) % Points) : slot;
	}

	private Vertex GetVertex(int segment, int slot, int side)
	{
		return AllVertices[(segment * Sides + side) * _slots + slot];
	}

	private Vertex GetCapVertex(bool last, int point)
	{
		return AllVertices[_segments.Count * Sides * _slots + (last ? Points : 0) + point];
	}

	public override void Update()
	{
		if (!_geometryBuilt)
		{
			Mesh.RemoveTriangles(AllTriangles);
			Mesh.RemoveVertices(AllVertices);
			AllTriangles.Clear();
			AllVertices.Clear();
			Mesh.AddVertices(_segments.Count * Sides * _slots + (Capped ? (Points * 2) : 0), AllVertices);
			for (int s = 0; s < _segments.Count - 1; s++)
			{
				for (int e = 0; e < _edges; e++)
				{
					int a = (ShadingType == SegmentedBuilder.Shading.Flat) ? (e * 2) : e;
					int b = (ShadingType == SegmentedBuilder.Shading.Flat) ? (e * 2 + 1) : ((e + 1) % Points);
					for (int side = 0; side < Sides; side++)
					{
						MeshX_Extensions.QuadTriangles quad = Submesh.AddQuadAsTriangles(GetVertex(s, a, side), GetVertex(s + 1, a, side), GetVertex(s + 1, b, side), GetVertex(s, b, side), side == 1);
						AllTriangles.Add(quad.first);
						AllTriangles.Add(quad.second);
					}
				}
			}
			if (Capped)
			{
				for (int c = 0; c < 2; c++)
				{
					VertexCollection cap = new VertexCollection(Points);
					for (int p = 0; p < Points; p++)
					{
						cap.Add(GetCapVertex(c == 1, p));
					}
					Submesh.AddTriangleFan(cap, c == 1, AllTriangles);
				}
			}
			MarkAllDirty();
			_geometryBuilt = true;
		}
		// The shape's placement moves every vertex, so one dirty segment rebuilds them all.
		bool changed = _segments.Exists(segment => segment.Dirty);
		if (changed)
		{
			MarkAllDirty();
		}
		for (int s = 0; s < _segments.Count; s++)
		{
			T segment = _segments[s];
			if (!segment.Dirty)
			{
				continue;
			}
			for (int slot = 0; slot < _slots; slot++)
			{
				int point = SlotPoint(slot);
				for (int side = 0; side < Sides; side++)
				{
					Vertex vertex = GetVertex(s, slot, side);
					vertex.Position = segment.GetPoint(point);
					vertex.UV0 = new float2(point * PointStep, (_segments.Count > 1) ? (s / (float)(_segments.Count - 1)) : 0f);
				}
			}
			if (Capped && s == 0)
			{
				UpdateCap(false, segment);
			}
			if (Capped && s == _segments.Count - 1)
			{
				UpdateCap(true, segment);
			}
			segment.Dirty = false;
		}
		if (changed)
		{
			TransformVertices(false);
			Mesh.RecalculateNormals(AllTriangles, false, false);
		}
	}

	private void UpdateCap(bool last, T segment)
	{
		for (int p = 0; p < Points; p++)
		{
			Vertex vertex = GetCapVertex(last, p);
			vertex.Position = segment.GetPoint(p);
		}
	}
}
