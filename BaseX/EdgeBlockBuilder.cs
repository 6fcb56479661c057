/*
 * Extrudes a closed 2D outline of points into a block: each point gets a column of vertices along
 * a profile that UpdateVertex positions, neighbouring columns are joined by quads, and triangle
 * fans over the first and last profile vertices close both ends. Update rebuilds triangles and
 * vertices only after points are added or removed or InvalidateGeometry is called, then
 * repositions every vertex on each call. With flat shading the per-point layout is widened so
 * adjacent faces share no vertex, and the private index helpers translate between that layout and
 * profile indices.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace BaseX;

public abstract partial class EdgeBlockBuilder : MeshXShape
{
	private bool _geometryBuilt;

	public readonly TriangleSubmesh Submesh;

	public bool CalculateNormals = true;

	public bool AutoPointNormals = true;

	public bool UniformWidthNormals = true;

	private List<Point> points = new List<Point>();

	public int PointCount => points.Count;

	public abstract int ProfileVertexCount { get; }

	public abstract bool FlatShading { get; }

	protected abstract void UpdateVertex(Vertex vert, Point point, int index);

	/// <summary>
	/// Anything that changes the point count or ProfileVertexCount must call this, since the index
	/// math assumes the layout Update last built.
	/// </summary>
	protected void InvalidateGeometry()
	{
		_geometryBuilt = false;
	}

	public EdgeBlockBuilder(TriangleSubmesh submesh)
		: base(submesh.Mesh)
	{
		Submesh = submesh;
	}

	public Point AddPoint()
	{
		Point point = new Point();
		points.Add(point);
		InvalidateGeometry();
		return point;
	}

	public void RemovePoint(Point point)
	{
		points.Remove(point);
		InvalidateGeometry();
	}

	public void RemovePointAt(int index)
	{
		points.RemoveAt(index);
		InvalidateGeometry();
	}

	public Point GetPoint(int index)
	{
		return points[index];
	}

	private int ActualPointVertexCount
	{
		get
		{
			if (!FlatShading)
			{
				return ProfileVertexCount;
			}
			// Flat shading keeps two copies of the doubled profile, one for each side meeting at
			// the point, plus one fill vertex for each end; ProfileVertexCount 3 gives 4 * 2 + 2 =
			// 10.
			return ActualProfileVertexCount * 2 + 2;
		}
	}

	private int ActualProfileVertexCount
	{
		get
		{
			if (!FlatShading)
			{
				return ProfileVertexCount;
			}
			// Inner profile vertices are doubled so each profile segment has its own pair: a
			// profile of 3 becomes 0, 1, 1, 2.
			return ProfileVertexCount * 2 - 2;
		}
	}

	private Vertex GetPointFillVertex(int pointIndex, bool top)
	{
		if (FlatShading)
		{
			return AllVertices[pointIndex * ActualPointVertexCount + ActualProfileVertexCount * 2 + (top ? 1 : 0)];
		}
		return AllVertices[pointIndex * ActualPointVertexCount + (top ? (ActualPointVertexCount - 1) : 0)];
	}

	private Vertex GetPointEdgeVertex(int pointIndex, int vertexIndex, bool connectingToEdge)
	{
		if (FlatShading)
		{
			// The copy at offset 0 serves the side coming from the previous point, the copy after
			// it the side going to the next point.
			return AllVertices[pointIndex * ActualPointVertexCount + vertexIndex + (connectingToEdge ? 0 : ActualProfileVertexCount)];
		}
		return AllVertices[pointIndex * ActualPointVertexCount + vertexIndex];
	}

	private int GetProfileVertexIndex(int actualVertexSubindex)
	{
		if (FlatShading)
		{
			if (actualVertexSubindex < ActualProfileVertexCount * 2)
			{
				actualVertexSubindex %= ActualProfileVertexCount;
				if (actualVertexSubindex == 0)
				{
					return 0;
				}
				if (actualVertexSubindex == ActualProfileVertexCount - 1)
				{
					return ProfileVertexCount - 1;
				}
				// Each doubled pair maps to one profile vertex: subindices 1 and 2 both give 1.
				actualVertexSubindex--;
				actualVertexSubindex /= 2;
				return 1 + actualVertexSubindex;
			}
			if (actualVertexSubindex == ActualProfileVertexCount * 2)
			{
				return 0;
			}
			return ProfileVertexCount - 1;
		}
		return actualVertexSubindex;
	}

	public override void Update()
	{
		bool changedGeometry;
		Update(out changedGeometry);
	}

	public void Update(out bool changedGeometry)
	{
		changedGeometry = false;
		if (!_geometryBuilt)
		{
			changedGeometry = true;
			Mesh.RemoveTriangles(AllTriangles);
			Mesh.RemoveVertices(AllVertices);
			AllTriangles.Clear();
			AllVertices.Clear();
			// With fewer than three points no surface is built, yet the flag below is still set,
			// so the empty state stays until the points change.
			if (points.Count >= 3)
			{
				Mesh.AddVertices(ActualPointVertexCount * points.Count, AllVertices);
				for (int i = 0; i < points.Count; i++)
				{
					for (int j = 0; j < ActualProfileVertexCount - 1; j++)
					{
						Vertex pointEdgeVertex = GetPointEdgeVertex(i % points.Count, j, connectingToEdge: false);
						Vertex pointEdgeVertex2 = GetPointEdgeVertex(i % points.Count, j + 1, connectingToEdge: false);
						Vertex pointEdgeVertex3 = GetPointEdgeVertex((i + 1) % points.Count, j + 1, connectingToEdge: true);
						Vertex pointEdgeVertex4 = GetPointEdgeVertex((i + 1) % points.Count, j, connectingToEdge: true);
						MeshX_Extensions.QuadTriangles quadTriangles = Submesh.AddQuadAsTriangles(pointEdgeVertex4, pointEdgeVertex3, pointEdgeVertex2, pointEdgeVertex);
						AllTriangles.Add(quadTriangles.first);
						AllTriangles.Add(quadTriangles.second);
						// In flat mode this skips from one segment's pair to the next, so j runs 0
						// then 2 for a 4-vertex profile.
						j += (FlatShading ? 1 : 0);
					}
				}
				VertexCollection vertices = new VertexCollection(4);
				for (int k = 0; k < points.Count; k++)
				{
					vertices.Add(GetPointFillVertex(k, top: false));
				}
				Submesh.AddTriangleFan(vertices, true, AllTriangles);
				vertices.Clear();
				for (int l = 0; l < points.Count; l++)
				{
					vertices.Add(GetPointFillVertex(l, top: true));
				}
				Submesh.AddTriangleFan(vertices, false, AllTriangles);
			}
			_geometryBuilt = true;
		}
		if (points.Count < 3)
		{
			return;
		}
		if (AutoPointNormals)
		{
			CalculatePointNormals();
		}
		for (int m = 0; m < points.Count; m++)
		{
			for (int n = 0; n < ActualPointVertexCount; n++)
			{
				UpdateVertex(vert: AllVertices[m * ActualPointVertexCount + n], point: points[m], index: GetProfileVertexIndex(n));
			}
		}
		TransformVertices(false);
		if (CalculateNormals)
		{
			// When this shape owns every triangle of the mesh the whole mesh is recalculated,
			// otherwise only its own triangles.
			if (Mesh.TotalTriangleCount == AllTriangles.Count)
			{
				Mesh.RecalculateNormals();
			}
			else
			{
				Mesh.RecalculateNormals(AllTriangles, false, false);
			}
		}
	}

	public class Point
	{
		public float2 Position;

		public float2 Normal;
	}
}
