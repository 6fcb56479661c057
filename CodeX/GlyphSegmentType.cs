/*
 * Kind of an outline segment: straight line, quadratic conic, or cubic curve.
 */
namespace CodeX;

public enum GlyphSegmentType
{
	Line,
	Conic,
	Cubic
}
