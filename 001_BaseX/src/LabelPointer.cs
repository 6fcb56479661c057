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
}
