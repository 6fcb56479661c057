/*
 * One placed glyph of a laid-out string: its source string index, glyph and font, drawn rectangle,
 * pen position after it, and line number.
 */
using System;

using BaseX;

namespace CodeX;

public partial struct RenderGlyph
{
	public int stringIndex;

	public uint glyphId;

	public FontX font;

	public Rect rect;

	public float2 pen;

	public int line;

	public void Translate(float x, float y)
	{
		Translate(new float2(x, y));
	}

	public override string ToString()
	{
		return $"String Index: {stringIndex}, GlyphId: {glyphId}, Pen: {pen}, Line: {line}, Rect: {rect}";
	}
}
