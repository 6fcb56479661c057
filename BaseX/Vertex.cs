namespace BaseX;

/// <summary>
/// A handle on the vertex at Index of a mesh: setting a property on any copy writes the mesh's
/// arrays, turning on the attribute if the mesh had none.
/// </summary>
public readonly struct Vertex
{
	public readonly MeshX Mesh;

	public readonly int Index;

	public Vertex(MeshX mesh, int index)
	{
		Mesh = mesh;
		Index = index;
	}

	public float3 Position
	{
		get => Mesh.RawPositions[Index];
		set => Mesh.RawPositions[Index] = value;
	}

	public float3 Normal
	{
		get => Mesh.RawNormals[Index];
		set
		{
			Mesh.HasNormals = true;
			Mesh.RawNormals[Index] = value;
		}
	}

	public float2 UV0
	{
		get => Mesh.RawUV0s[Index];
		set
		{
			Mesh.HasUV0s = true;
			Mesh.RawUV0s[Index] = value;
		}
	}
}
