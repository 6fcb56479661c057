using System.Collections.Generic;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// Represents a full glpyh outline contour
	/// </summary>
	public class GlyphContour
	{
		/// <summary>
		/// The origin of this contour
		/// </summary>
		public float2 origin;

		/// <summary>
		/// Number of segments in this contour
		/// </summary>
		public int SegmentCount => segments.Count;

		/// <summary>
		/// List of segments in the contour
		/// </summary>
		public readonly List<GlyphSegment> segments = new List<GlyphSegment>();

		public GlyphContour(in float2 origin)
		{
			this.origin = origin;
		}

		/// <summary>
		/// Gets the origin point of the segment at the provided index. This is either the last preceding point or the contour's origin.
		/// </summary>
		/// <param name="segmentIndex"></param>
		/// <returns></returns>
		public float2 GetOriginPoint(int segmentIndex)
		{
			if (segmentIndex == 0)
			{
				return origin;
			}
			// Segments store only their end point, so each segment starts at the previous
			// segment's end, and the first starts at the contour origin.
			return segments[segmentIndex - 1].point;
		}

		/// <summary>
		/// Adds a line segment to the contour
		/// </summary>
		/// <param name="point">The segment's end point</param>
		public void AddLine(in float2 point)
		{
			segments.Add(GlyphSegment.Line(in point));
		}

		/// <summary>
		/// Adds a guadratic curve segment to the contour
		/// </summary>
		/// <param name="point">The segment's end point</param>
		/// <param name="controlPoint">The segment's control point</param>
		public void AddConic(in float2 point, in float2 controlPoint)
		{
			segments.Add(GlyphSegment.Conic(in point, in controlPoint));
		}

		/// <summary>
		/// Adds a cubic curve segment to the contour
		/// </summary>
		/// <param name="point">The segment's end point</param>
		/// <param name="controlPoint0">The segment's first control point</param>
		/// <param name="controlPoint1">The segment's second control point</param>
		public void AddCubic(in float2 point, in float2 controlPoint0, in float2 controlPoint1)
		{
			segments.Add(GlyphSegment.Cubic(in point, in controlPoint0, in controlPoint1));
		}
	}
}
