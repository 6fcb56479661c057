namespace BaseX;

/// <summary>
/// One entry per bone of a mesh with bone bindings. MeshX holds no bones, so it records nothing yet.
/// </summary>
public class BoneMetadata
{
}
