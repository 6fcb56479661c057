namespace BaseX;

/// <summary>
/// What MeshMetadata records of one submesh: how many vertex indices make an element (3 for
/// triangles, 1 for points), how many elements it holds and the box around their vertices.
/// </summary>
public class SubmeshMetadata
{
	[System.Text.Json.Serialization.JsonInclude]
	public int indicesPerElement;
	[System.Text.Json.Serialization.JsonInclude]
	public int elementCount;
	[System.Text.Json.Serialization.JsonInclude]
	public BoundingBox bounds;
}
