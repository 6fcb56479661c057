namespace CodeX;

/// <summary>
/// How a mesh variant file is compressed.
/// </summary>
public enum MeshCompression
{
	None,
	LZ4,
	LZMA
}
