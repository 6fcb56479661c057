/*
 * Builds a bevelled trapezoid stripe whose bottom edge spans the full Width and whose top is
 * shortened on each side by the tangent of that side's slant angle times Height. Shape values are
 * only stored until Update places and orients the four points and passes the clamped Thickness to
 * a BevelEdgeBlockBuilder, which also holds Relief and the transform.
 */
namespace BaseX;

public class BevelSoliStripe
{
	private BevelEdgeBlockBuilder builder;

	private EdgeBlockBuilder.Point p0;

	private EdgeBlockBuilder.Point p1;

	private EdgeBlockBuilder.Point p2;

	private EdgeBlockBuilder.Point p3;

	private float _width = 1f;

	private float _height = 1f;

	private float _thickness = 0.1f;

	public float LeftSlantAngle = 45f;

	public float RightSlantAngle = 45f;

	public float3 Position { get => builder.Position; set => builder.Position = value; }
	public floatQ Rotation { get => builder.Rotation; set => builder.Rotation = value; }
	public float3 Scale { get => builder.Scale; set => builder.Scale = value; }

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

	public float SlantAngle
	{
		set
		{
			LeftSlantAngle = (RightSlantAngle = value);
		}
	}

	public float LeftSlantOffset => CalculateSlantOffset(LeftSlantAngle);

	public float RightSlantOffset => CalculateSlantOffset(RightSlantAngle);

	/// <summary>
	/// Only one border's worth is taken off here; Width 3, Height 1, both angles 45 and Thickness
	/// 0.1 without Relief give 3 - 1 - 1 - 0.05 = 0.95.
	/// </summary>
	public float UsableWidth => Width - LeftSlantOffset - RightSlantOffset - (Relief ? Thickness : (Thickness / 2f));

	public float BorderWidth => ComputeBorderWidth(Thickness);

	public BevelSoliStripe(MeshX meshx)
	{
		builder = new BevelEdgeBlockBuilder(meshx);
		builder.AutoPointNormals = false;
		p0 = builder.AddPoint();
		p1 = builder.AddPoint();
		p2 = builder.AddPoint();
		p3 = builder.AddPoint();
	}

	public void Remove()
	{
		// Every member that reaches the builder fails once it is null, so the stripe must not be
		// used after this.
		builder.Remove();
		builder = null;
	}

	/// <summary>
	/// Places the four points on a Width by Height band centred on the origin whose top edge is
	/// shortened by the slant offsets, sets their normals so the bevel is equally wide on every
	/// edge, and builds it.
	/// </summary>
	public void Update()
	{
		float x = Width / 2f;
		float y = Height / 2f;
		float left = MathX.Abs(LeftSlantAngle) * MathX.Deg2Rad;
		float right = MathX.Abs(RightSlantAngle) * MathX.Deg2Rad;
		p0.Position = new float2(0f - x, 0f - y);
		p1.Position = new float2(0f - x + LeftSlantOffset, y);
		p2.Position = new float2(x - RightSlantOffset, y);
		p3.Position = new float2(x, 0f - y);
		// Each normal has a dot product of 1 with the outward normals of both edges meeting there,
		// so the inset moves every edge inward by the same distance; at 45 degrees p1 gets
		// (-0.414, 1) and p0 (-2.414, -1), and at 0 degrees they become (-1, 1) and (-1, -1).
		p0.Normal = new float2((0f - (1f + MathX.Sin(left))) / MathX.Cos(left), -1f);
		p1.Normal = new float2((0f - (1f - MathX.Sin(left))) / MathX.Cos(left), 1f);
		p2.Normal = new float2((1f - MathX.Sin(right)) / MathX.Cos(right), 1f);
		p3.Normal = new float2((1f + MathX.Sin(right)) / MathX.Cos(right), -1f);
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

	private float CalculateSlantOffset(float angle)
	{
		return CalculateSlantOffset(angle, Height);
	}

	public static float CalculateSlantOffset(float angle, float height)
	{
		// The sign is dropped, so a negative angle also narrows the top edge.
		angle = MathX.Abs(angle);
		angle *= (float)System.Math.PI / 180f;
		return MathX.Tan(angle) * height;
	}
}
