/*
 * An immutable contour segment: a type, a point, and up to two control points. Line uses none,
 * Conic uses one and Cubic uses two; the unused fields stay zero.
 */
using BaseX;

namespace CodeX;

public readonly struct GlyphSegment
{
	public readonly GlyphSegmentType type;
	public readonly float2 point;
	public readonly float2 controlPoint0;
	public readonly float2 controlPoint1;

	/// <summary>
	/// The constructor is private, so segments can only be created through the three factories,
	/// which keep the type and the filled fields consistent.
	/// </summary>
	private GlyphSegment(GlyphSegmentType type, in float2 point, in float2 controlPoint0, in float2 controlPoint1)
	{
		this.type = type;
		this.point = point;
		this.controlPoint0 = controlPoint0;
		this.controlPoint1 = controlPoint1;
	}

	public static GlyphSegment Line(in float2 point)
	{
		return new GlyphSegment(GlyphSegmentType.Line, in point, default(float2), default(float2));
	}

	public static GlyphSegment Conic(in float2 point, in float2 controlPoint)
	{
		return new GlyphSegment(GlyphSegmentType.Conic, in point, in controlPoint, default(float2));
	}

	public static GlyphSegment Cubic(in float2 point, in float2 controlPoint0, in float2 controlPoint1)
	{
		return new GlyphSegment(GlyphSegmentType.Cubic, in point, in controlPoint0, in controlPoint1);
	}
}
