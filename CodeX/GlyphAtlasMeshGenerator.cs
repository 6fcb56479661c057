/*
 * Geometry helpers for drawing horizontal bands over laid-out text. ExtractLineSegments splits a
 * run of glyph indices into one segment per text line. Mark turns a segment into a band the height
 * of its line, and InsertLine converts that segment into start and end points before calling the
 * point-based InsertLine overload. MatchStringPositionToGlyph maps a string position to a glyph
 * index so that string ranges can be fed in.
 */
using System.Collections.Generic;

using BaseX;

namespace CodeX;

public static partial class GlyphAtlasMeshGenerator
{
	private readonly struct LineSegment
	{
		public readonly StringLine line;

		public readonly int startGlyphIndex;

		public readonly int endGlyphIndex;

		public readonly RenderGlyph startGlyph;

		public readonly RenderGlyph endGlyph;

		public LineSegment(StringLine line, int startGlyphIndex, int endGlyphIndex, RenderGlyph startGlyph, RenderGlyph endGlyph)
		{
			this.line = line;
			this.startGlyphIndex = startGlyphIndex;
			this.endGlyphIndex = endGlyphIndex;
			this.startGlyph = startGlyph;
			this.endGlyph = endGlyph;
		}
	}

	private static int MatchStringPositionToGlyph(StringRenderTree renderTree, int stringPosition)
	{
		// A negative position is passed through unchanged.
		if (stringPosition < 0)
		{
			return stringPosition;
		}
		for (int i = 0; i < renderTree.GlyphLayoutLength; i++)
		{
			RenderGlyph renderGlyph = renderTree.GetRenderGlyph(i);
			if (renderGlyph.stringIndex == stringPosition)
			{
				return i;
			}
			// The position lies between glyphs, for example on a character that produced no glyph,
			// so the previous glyph is used. With glyph string indices 0, 1, 3, position 2 gives
			// 1. This can be -1 if the first glyph is already past the position.
			if (renderGlyph.stringIndex > stringPosition)
			{
				return i - 1;
			}
		}
		// A position beyond every glyph maps to one past the last glyph.
		return renderTree.GlyphLayoutLength;
	}

	private static void Mark(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in LineSegment lineSegment, in color markColor, in float2 offset)
	{
		float actualHeight = lineSegment.line.ActualHeight;
		// heightOffset is half the line height minus the descender, and the thickness is the whole
		// height; for example ActualHeight 1.2 and Descender 0.2 give 0.4 and 1.2.
		InsertLine(renderTree, mesh, submesh, in lineSegment, in markColor, actualHeight * 0.5f - lineSegment.line.Descender, actualHeight, in offset);
	}

	private static void ExtractLineSegments(StringRenderTree renderTree, int startIndex, int length, List<LineSegment> lineSegments)
	{
		int currentLine = -1;
		RenderGlyph startGlyph = default(RenderGlyph);
		RenderGlyph endGlyph = default(RenderGlyph);
		int startGlyphIndex = -1;
		int endGlyphIndex = -1;
		for (int i = 0; i < length + 1; i++)
		{
			bool isFlushPass = i == length;
			int index = startIndex + i;
			RenderGlyph renderGlyph = default(RenderGlyph);
			if (!isFlushPass)
			{
				// Indices past the layout end are clamped to the last glyph, but the unclamped
				// index is still stored as the segment bound.
				renderGlyph = renderTree.GetRenderGlyph(MathX.Min(index, renderTree.GlyphLayoutLength - 1));
			}
			if (renderGlyph.line != currentLine || isFlushPass)
			{
				// currentLine starts at -1, so the first glyph only opens a segment and has
				// nothing to close.
				if (currentLine >= 0)
				{
					lineSegments.Add(new LineSegment(renderTree.GetLine(currentLine), startGlyphIndex, endGlyphIndex, startGlyph, endGlyph));
				}
				if (!isFlushPass)
				{
					startGlyph = renderGlyph;
					startGlyphIndex = index;
					currentLine = renderGlyph.line;
				}
			}
			endGlyph = renderGlyph;
			endGlyphIndex = index;
		}
	}

	private static void InsertLine(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in LineSegment segment, in color color, float heightOffset, float thickness, in float2 offset)
	{
		// The line's y position is negated and then shifted by heightOffset.
		float y = 0f - segment.line.Position.y + heightOffset;
		float2 origin = new float2(segment.startGlyph.rect.xmin + segment.line.Position.x, y);
		float2 end = new float2(segment.endGlyph.pen.x + segment.line.Position.x, y);
		int nextGlyphIndex = segment.endGlyphIndex + 1;
		// If the next glyph is on the same line, the band stretches to that glyph's left edge
		// instead of stopping at the end glyph's pen, so it covers any gap before the next glyph.
		if (nextGlyphIndex < renderTree.GlyphLayoutLength)
		{
			RenderGlyph nextGlyph = renderTree.GetRenderGlyph(nextGlyphIndex);
			if (nextGlyph.line == segment.endGlyph.line)
			{
				end = new float2(nextGlyph.rect.xmin + segment.line.Position.x, end.y);
			}
		}
		InsertLine(mesh, submesh, in origin, in end, in color, thickness, in offset);
	}
}
