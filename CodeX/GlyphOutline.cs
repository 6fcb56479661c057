/*
 * An ordered list of contours that make up one glyph outline. Contours can be appended, indexed,
 * removed and enumerated, and FixArtifacts removes degenerate ones.
 */
using System.Collections;
using System.Collections.Generic;

using BaseX;

namespace CodeX;

public class GlyphOutline : IEnumerable<GlyphContour>
{
	private readonly List<GlyphContour> _contours = new List<GlyphContour>();

	public int ContourCount => _contours.Count;

	/// <summary>
	/// This throws when there are no contours.
	/// </summary>
	public GlyphContour LastContour => _contours[ContourCount - 1];

	public GlyphContour AddContour(in float2 origin)
	{
		GlyphContour glyphContour = new GlyphContour(in origin);
		_contours.Add(glyphContour);
		return glyphContour;
	}

	public void AddContour(GlyphContour contour)
	{
		_contours.Add(contour);
	}

	public GlyphContour this[int index] => _contours[index];

	public void RemoveContourAt(int index)
	{
		_contours.RemoveAt(index);
	}

	/// <summary>
	/// Returning the struct enumerator lets foreach over a GlyphOutline run without boxing; the
	/// interface versions wrap it.
	/// </summary>
	public List<GlyphContour>.Enumerator GetEnumerator()
	{
		return _contours.GetEnumerator();
	}

	IEnumerator<GlyphContour> IEnumerable<GlyphContour>.GetEnumerator()
	{
		return GetEnumerator();
	}

	IEnumerator IEnumerable.GetEnumerator()
	{
		return GetEnumerator();
	}

	public void FixArtifacts()
	{
		// The loop walks backwards so that RemoveAt does not shift contours that have not been
		// checked yet. It removes contours with no segments and contours made of a single line
		// segment.
		for (int i = ContourCount - 1; i >= 0; i--)
		{
			if (_contours[i].SegmentCount == 0)
			{
				_contours.RemoveAt(i);
			}
			else if (_contours[i].SegmentCount == 1 && _contours[i].segments[0].type == GlyphSegmentType.Line)
			{
				_contours.RemoveAt(i);
			}
		}
	}
}
