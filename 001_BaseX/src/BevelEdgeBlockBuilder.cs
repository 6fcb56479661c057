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
		: base(meshx)
	{
		_flatShading = flatShading;
	}
}
