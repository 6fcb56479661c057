namespace BaseX;

/// <summary>
/// A shape built into a MeshX, owning the vertices and triangles in AllVertices and AllTriangles.
/// Update writes the shape's current parameters into them.
/// </summary>
public abstract class MeshXShape
{
	public readonly MeshX Mesh;

	public readonly VertexCollection AllVertices = new VertexCollection();

	public readonly TriangleCollection AllTriangles = new TriangleCollection();

	public float3 Position = float3.Zero;

	public floatQ Rotation = floatQ.Identity;

	public float3 Scale = float3.One;

	public MeshXShape(MeshX mesh)
	{
		Mesh = mesh;
		Mesh.Shapes.Add(this);
	}

	public virtual void Update()
	{
	}

	/// <summary>
	/// Moves the shape's vertices from shape space by Scale, Rotation and Position; normals are
	/// turned along when transformNormals is set.
	/// </summary>
	public void TransformVertices(bool transformNormals)
	{
		for (int i = 0; i < AllVertices.Count; i++)
		{
			Vertex vertex = AllVertices[i];
			vertex.Position = Position + Rotation * (vertex.Position * Scale);
			if (transformNormals && Mesh.HasNormals)
			{
				vertex.Normal = (Rotation * (vertex.Normal / Scale)).Normalized;
			}
		}
	}

	/// <summary>
	/// Takes the shape's triangles and vertices out of the mesh.
	/// </summary>
	public void Remove()
	{
		Mesh.RemoveTriangles(AllTriangles);
		Mesh.RemoveVertices(AllVertices);
		AllTriangles.Clear();
		AllVertices.Clear();
		Mesh.Shapes.Remove(this);
	}
}
