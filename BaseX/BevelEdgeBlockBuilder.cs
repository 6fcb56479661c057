namespace BaseX;

public class BevelEdgeBlockBuilder : EdgeBlockBuilder
{
	private bool _relief;

	private readonly bool _flatShading;

	public float Thickness = 0.1f;

	public bool Relief
	{
		get
		{
			return _relief;
		}
		set
		{
			if (_relief != value)
			{
				_relief = value;
				InvalidateGeometry();
			}
		}
	}

	/// <summary>
	/// Relief adds a fourth profile vertex. Toggling it changes the vertex layout, which is why the
	/// setter forces a rebuild.
	/// </summary>
	public override int ProfileVertexCount
	{
		get
		{
			if (!_relief)
			{
				return 3;
			}
			return 4;
		}
	}

	public override bool FlatShading => _flatShading;

	public BevelEdgeBlockBuilder(MeshX meshx, bool flatShading = true)
		: base(meshx.AddSubmesh<TriangleSubmesh>())
	{
		_flatShading = flatShading;
	}

	/// <summary>
	/// The profile runs from the back outline (z 0) up the side to the bevel and in to the front
	/// at z -Thickness, Thickness/2 inside the outline; with Relief it goes on down to the inner
	/// panel at z -Thickness/2, Thickness inside the outline.
	/// </summary>
	protected override void UpdateVertex(Vertex vert, Point point, int index)
	{
		float inset = index < 2 ? 0f : (index - 1) * Thickness / 2f;
		float depth = index == 0 ? 0f : (index == 2 ? Thickness : Thickness / 2f);
		vert.Position = new float3(point.Position - point.Normal * inset, 0f - depth);
	}
}
