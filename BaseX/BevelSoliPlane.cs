/*
 * Builds a bevelled plate whose outline is a Width by Height rectangle with its top left and
 * bottom right corners cut, using a BevelEdgeBlockBuilder for the mesh. Sizes and cuts are only
 * stored until Update places the six points and hands over the clamped Thickness, while Relief is
 * passed straight to the builder.
 */
namespace BaseX;

public class BevelSoliPlane
{
	private BevelEdgeBlockBuilder builder;

	private EdgeBlockBuilder.Point p0;

	private EdgeBlockBuilder.Point p1;

	private EdgeBlockBuilder.Point p2;

	private EdgeBlockBuilder.Point p3;

	private EdgeBlockBuilder.Point p4;

	private EdgeBlockBuilder.Point p5;

	private float _width = 1f;

	private float _height = 2f;

	private float _thickness = 0.1f;

	public float TopLeftCut = 0.1f;

	public float BottomRightCut = 0.1f;

	public float Width
	{
		get
		{
			return MathX.Max(0f, _width);
		}
		set
		{
			_width = value;
		}
	}

	public float Height
	{
		get
		{
			return MathX.Max(0f, _height);
		}
		set
		{
			_height = value;
		}
	}

	public float Thickness
	{
		get
		{
			// Capped so insets from opposite sides cannot cross: the deepest inset is Thickness
			// with Relief and Thickness/2 without, so the cap is half or all of each side.
			return MathX.Min(Relief ? (Width / 2f) : Width, Relief ? (Height / 2f) : Height, _thickness);
		}
		set
		{
			_thickness = value;
		}
	}

	public bool Relief
	{
		get
		{
			return builder.Relief;
		}
		set
		{
			builder.Relief = value;
		}
	}

	/// <summary>
	/// How far the front face lies inside the outline; Thickness 0.1 without Relief gives 0.05, so
	/// a 1 by 2 plane has 0.9 by 1.9 usable.
	/// </summary>
	public float BorderWidth => ComputeBorderWidth(Thickness);

	public float UsableWidth => Width - BorderWidth * 2f;

	public float UsableHeight => Height - BorderWidth * 2f;

	public BevelSoliPlane(MeshX meshx)
	{
		builder = new BevelEdgeBlockBuilder(meshx);
		// Kept off so these hand-set normals survive Update; the non-unit corner normals move a
		// corner equally along both axes.
		builder.AutoPointNormals = false;
		p0 = builder.AddPoint();
		p1 = builder.AddPoint();
		p2 = builder.AddPoint();
		p3 = builder.AddPoint();
		p4 = builder.AddPoint();
		p5 = builder.AddPoint();
		p0.Normal = new float2(-1f, 0f);
		p1.Normal = new float2(0f, 1f);
		p2.Normal = new float2(1f, 1f);
		p3.Normal = new float2(1f, 0f);
		p4.Normal = new float2(0f, -1f);
		p5.Normal = new float2(-1f, -1f);
	}

	/// <summary>
	/// Places the six points on the Width by Height rectangle centred on the origin, with the top
	/// left and bottom right corners cut off by TopLeftCut and BottomRightCut, and builds it.
	/// </summary>
	public void Update()
	{
		float x = Width / 2f;
		float y = Height / 2f;
		p0.Position = new float2(0f - x, y - TopLeftCut);
		p1.Position = new float2(0f - x + TopLeftCut, y);
		p2.Position = new float2(x, y);
		p3.Position = new float2(x, 0f - y + BottomRightCut);
		p4.Position = new float2(x - BottomRightCut, 0f - y);
		p5.Position = new float2(0f - x, 0f - y);
		builder.Thickness = Thickness;
		builder.Update();
	}

	private float ComputeBorderWidth(float thickness)
	{
		if (!Relief)
		{
			return thickness / 2f;
		}
		return thickness;
	}
}
