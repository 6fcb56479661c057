namespace BaseX;

public class Screw : MeshXShape
{
	public readonly TriangleSubmesh Submesh;

	public readonly int Segments;

	public bool WrapAroundCurve;

	public bool WrapAroundSegments;

	public float Angle = 360f;

	public float3 Axis = float3.Up;

	public float2 UVScale = float2.One;

	private float3[] curvePoints;

	public int CurvePoints => curvePoints.Length;

	public float3 this[int pointIndex]
	{
		get
		{
			return curvePoints[pointIndex];
		}
		set
		{
			curvePoints[pointIndex] = value;
		}
	}

	public Screw(TriangleSubmesh submesh, int segments, int curvePoints)
		: base(submesh.Mesh)
	{
		submesh.Mesh.HasNormals = true;
		submesh.Mesh.HasUV0s = true;
		Submesh = submesh;
		Segments = segments;
		this.curvePoints = new float3[curvePoints];
		// One extra row of vertices gives the last segment its own closing edge. For example, 8
		// segments with 5 curve points give 9 * 5 = 45 vertices and 8 * 4 * 2 = 64 triangles.
		// Fewer than two curve points give no triangles.
		Mesh.AddVertices(curvePoints * (Segments + 1), AllVertices);
		for (int i = 0; i < segments; i++)
		{
			for (int j = 0; j < curvePoints - 1; j++)
			{
				Vertex vertex = GetVertex(i, j);
				Vertex vertex2 = GetVertex(i + 1, j);
				Vertex vertex3 = GetVertex(i + 1, j + 1);
				Vertex vertex4 = GetVertex(i, j + 1);
				MeshX_Extensions.QuadTriangles quadTriangles = Submesh.AddQuadAsTriangles(vertex, vertex2, vertex3, vertex4);
				AllTriangles.Add(quadTriangles.first);
				AllTriangles.Add(quadTriangles.second);
			}
		}
	}

	/// <summary>
	/// Row-major by segment: index = segment * CurvePoints + point.
	/// </summary>
	public Vertex GetVertex(int segment, int point)
	{
		return AllVertices[segment * CurvePoints + point];
	}

	/// <summary>
	/// Turns the curve about Axis in Segments steps up to Angle degrees. UVs run over segments (u)
	/// and curve points (v), times UVScale. Normals come from the faces; the wrap flags make the
	/// first and last segment (or curve point) share their normals, for a closed seam.
	/// </summary>
	public override void Update()
	{
		for (int i = 0; i <= Segments; i++)
		{
			floatQ rotation = floatQ.AxisAngle(Axis, Angle * i / Segments);
			for (int j = 0; j < CurvePoints; j++)
			{
				Vertex vertex = GetVertex(i, j);
				vertex.Position = rotation * curvePoints[j];
				vertex.UV0 = new float2(i / (float)Segments, j / (float)MathX.Max(1, CurvePoints - 1)) * UVScale;
			}
		}
		TransformVertices(false);
		Mesh.RecalculateNormals(AllTriangles, false, false);
		for (int k = 0; k < CurvePoints && WrapAroundSegments; k++)
		{
			ShareNormal(GetVertex(0, k), GetVertex(Segments, k));
		}
		for (int k = 0; k <= Segments && WrapAroundCurve; k++)
		{
			ShareNormal(GetVertex(k, 0), GetVertex(k, CurvePoints - 1));
		}
	}

	private static void ShareNormal(Vertex a, Vertex b)
	{
		a.Normal = b.Normal = (a.Normal + b.Normal).Normalized;
	}
}
