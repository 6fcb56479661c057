/*
 * The base class for leaf nodes that own a contiguous run of glyphs in the root's shared glyph
 * layout. The run is tracked by an offset and a length, and both are -1 until something is
 * appended after a clear. Subclasses implement Shape to append glyphs through AppendGlyph, and
 * glyphs are then addressed relative to the run.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BaseX;

namespace CodeX;

public abstract class StringRenderGlyphSegmentNode : StringNode
{
	public int GlyphSegmentOffset { get; private set; }

	public int GlyphSegmentLength { get; private set; }

	public float2 PenPosition { get; set; }

	public abstract bool HasCharacters { get; }

	public abstract char GetCharacter(int index);

	public StringRenderGlyphSegmentNode(int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		ClearRenderGlyphs();
	}

	internal void ClearRenderGlyphs()
	{
		GlyphSegmentOffset = -1;
		GlyphSegmentLength = -1;
		PenPosition = float2.Zero;
	}

	public int AppendRenderGlyph(ref RenderGlyph glyph)
	{
		// The first append claims the current end of the root layout, so this node's glyphs must
		// be appended back to back. With 5 glyphs already in the layout, the run starts at 5 and
		// the next glyph goes to 6.
		if (GlyphSegmentLength == -1)
		{
			GlyphSegmentOffset = base.Root.GlyphLayoutLength;
			GlyphSegmentLength = 0;
		}
		int glyphIndex = GlyphSegmentOffset + GlyphSegmentLength;
		base.Root.AppendGlyph(glyphIndex, ref glyph);
		GlyphSegmentLength++;
		return glyphIndex;
	}

	public ref RenderGlyph GetRenderGlyph(int index)
	{
		// Indices are relative to this node's run. Before any append the length is -1, so every
		// index throws.
		if (index < 0 || index >= GlyphSegmentLength)
		{
			throw new ArgumentOutOfRangeException("index");
		}
		return ref base.Root.GetRenderGlyph(GlyphSegmentOffset + index);
	}

	/// <summary>
	/// Places a glyph after the last glyph of the layout: the pen moves by the kerning with the
	/// previous glyph, then by the advance, both scaled by size. The rectangle is y-down from the
	/// baseline, shifted by origin (the sub- or superscript baseline).
	/// </summary>
	internal void AppendGlyph(float size, int stringIndex, in float2 origin, GlyphMetrics metrics, FontX font, uint? lastGlyphId)
	{
		// The pen continues from the last glyph in the whole layout, not just this node, so
		// adjacent nodes flow on from each other. The first glyph starts at 0.
		float penX = (base.Root.GlyphLayoutLength > 0) ? base.Root.GetRenderGlyph(base.Root.GlyphLayoutLength - 1).pen.x : 0f;
		if (lastGlyphId.HasValue)
		{
			penX += font.GetKerning(lastGlyphId.Value, metrics.glyphId).x * size;
		}
		RenderGlyph glyph = default(RenderGlyph);
		glyph.stringIndex = stringIndex;
		glyph.glyphId = metrics.glyphId;
		glyph.font = font;
		glyph.rect = new Rect(penX + origin.x + metrics.horizontalBearingX * size, origin.y - metrics.horizontalBearingY * size, metrics.width * size, metrics.height * size);
		// Pen y stays on the baseline and only the rectangle carries origin. For example, penX 10,
		// size 20 and advance 0.5 give a pen x of 20.
		glyph.pen = new float2(penX + metrics.horizontalAdvance * size, 0f);
		PenPosition = glyph.pen;
		AppendRenderGlyph(ref glyph);
	}

	/// <summary>
	/// Both bounds are inclusive and relative to this run. Glyphs with a negative string index
	/// contribute no character.
	/// </summary>
	public string GetStringBetween(int startGlyph, int endGlyph)
	{
		if (startGlyph > endGlyph)
		{
			throw new ArgumentException("startGlyph cannot be larger than endGlyph");
		}
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = startGlyph; i <= endGlyph; i++)
		{
			RenderGlyph renderGlyph = GetRenderGlyph(i);
			if (renderGlyph.stringIndex >= 0)
			{
				stringBuilder.Append(base.Root.String[renderGlyph.stringIndex]);
			}
		}
		return stringBuilder.ToString();
	}

	internal abstract void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache);
}
