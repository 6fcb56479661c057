namespace CodeX;

/// <summary>
/// What a mesh variant holds: the mesh itself or a collider computed from it.
/// </summary>
public enum MeshDataType
{
	Mesh,
	ConvexHullCollider,
	MeshCollider,
	DualSidedMeshCollider
}
