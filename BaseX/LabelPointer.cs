namespace BaseX;

public class LabelPointer : MeshXShape
{
	public readonly TriangleSubmesh Submesh;

	public float3 LabelPoint;

	public float3 TargetPoint;

	public floatQ LabelRotation = floatQ.Identity;

	public float LabelWidth;

	public float Width;

	public float ExpandLerp = 1f;

	public readonly bool DualSided;

	public LabelPointer(TriangleSubmesh submesh, bool dualSided)
		: base(submesh.Mesh)
	{
		Submesh = submesh;
		DualSided = dualSided;
		// Four vertices per quad: two quads, or four when dual-sided. Only the second pair (i >=
		// 2) sets the last flag of AddQuadAsTriangles.
		Mesh.AddVertices(DualSided ? 16 : 8, AllVertices);
		for (int i = 0; i < (DualSided ? 4 : 2); i++)
		{
			int baseIndex = i * 4;
			MeshX_Extensions.QuadTriangles quadTriangles = Submesh.AddQuadAsTriangles(AllVertices[baseIndex], AllVertices[baseIndex + 1], AllVertices[baseIndex + 2], AllVertices[baseIndex + 3], i >= 2);
			AllTriangles.Add(quadTriangles.first);
			AllTriangles.Add(quadTriangles.second);
		}
	}

	/// <summary>
	/// Quad 0 is a bar Width thick running from LabelPoint along the label's right axis for
	/// LabelWidth * ExpandLerp; quad 1 is the pointer, Width wide, from TargetPoint to LabelPoint.
	/// The dual-sided back quads repeat them.
	/// </summary>
	public override void Update()
	{
		float3 barEnd = LabelPoint + LabelRotation * float3.Right * (LabelWidth * ExpandLerp);
		float3 barHalf = LabelRotation * float3.Up * (Width / 2f);
		float3 pointerHalf = MathX.Cross(LabelRotation * float3.Forward, LabelPoint - TargetPoint).Normalized * (Width / 2f);
		float3[] corners =
		{
			LabelPoint - barHalf, barEnd - barHalf, barEnd + barHalf, LabelPoint + barHalf,
			TargetPoint - pointerHalf, LabelPoint - pointerHalf, LabelPoint + pointerHalf, TargetPoint + pointerHalf
		};
		for (int i = 0; i < AllVertices.Count; i++)
		{
			AllVertices.Positions[i] = corners[i % 8];
		}
		TransformVertices(false);
		Mesh.RecalculateNormals(AllTriangles, false, false);
	}
}
