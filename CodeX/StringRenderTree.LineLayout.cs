using System.Collections.Generic;
using BaseX;

namespace CodeX
{
	public partial class StringRenderTree
	{
		/// <summary>
		/// Receives each glyph with its offset from the shaped position into its line, and the
		/// line's index.
		/// </summary>
		private delegate void GlyphPositioner(ref RenderGlyph glyph, in float2 offset, int lineIndex);

		private static void PlaceGlyph(ref RenderGlyph glyph, in float2 offset, int lineIndex)
		{
			glyph.Translate(in offset);
			glyph.line = lineIndex;
		}

		/// <summary>
		/// The character each glyph was shaped from; '\0' for glyphs without one (inline glyphs).
		/// </summary>
		private char[] GetGlyphCharacters(bool[] noBreak = null)
		{
			char[] chars = new char[_glyphLayoutLength];
			int index = 0;
			foreach (StringRenderGlyphSegmentNode segment in this)
			{
				bool disableLineBreaking = noBreak != null && segment.DisableLineBreaking();
				for (int i = 0; i < segment.GlyphSegmentLength; i++, index++)
				{
					chars[index] = segment.HasCharacters ? segment.GetCharacter(segment.GetRenderGlyph(i).stringIndex) : '\0';
					if (noBreak != null)
						noBreak[index] = disableLineBreaking;
				}
			}
			return chars;
		}

		/// <summary>
		/// Splits the shaped glyphs into lines: a newline (or br) ends a line, and in bounded text
		/// a glyph reaching past the bounds width moves to a new line from just after the last
		/// white space of its line, or by itself when the line has none. White space and glyphs
		/// inside no-break spans give no break there. Tabs move the rest of the line to the next
		/// tab stop. Each glyph is handed to the positioner with its offset, which places it
		/// relative to its line's origin (by default it is moved there and given its line index).
		/// </summary>
		private void GenerateLines(GlyphPositioner positionGlyph = null)
		{
			if (positionGlyph == null)
				positionGlyph = PlaceGlyph;
			if (_lines == null)
				_lines = new List<StringLine>();
			else
				_lines.Clear();

			int count = _glyphLayoutLength;
			bool[] noBreak = new bool[count];
			char[] chars = GetGlyphCharacters(noBreak);
			float2[] offsets = new float2[count];
			int[] lineIndices = new int[count];

			int lineStart = 0;
			int breakGlyph = -1;
			float lineOffset = 0f;
			float tabShift = 0f;
			for (int i = 0; i < count; i++)
			{
				ref RenderGlyph glyph = ref _glyphLayout[i];
				char ch = chars[i];
				bool breakable = !noBreak[i] && AllowsLineBreak(ch);
				float2 offset = new float2(lineOffset + tabShift, 0f);

				if (Bounded && !breakable && i > lineStart)
				{
					RenderGlyph moved = glyph;
					moved.Translate(in offset);
					if (ExceedsHorizontalBounds(ref moved) && (breakGlyph >= lineStart || !(noBreak[i] && noBreak[i - 1])))
					{
						int newStart = breakGlyph >= lineStart ? breakGlyph + 1 : i;
						AddLine(lineStart, newStart);
						lineStart = newStart;
						breakGlyph = -1;
						tabShift = 0f;
						lineOffset = -_glyphLayout[newStart - 1].pen.x;
						// The glyphs moved to the new line are placed again from its start.
						i = newStart - 1;
						continue;
					}
				}

				offsets[i] = offset;
				lineIndices[i] = _lines.Count;

				if (ch == '\t' && _tabLength > 0f)
				{
					float x = glyph.pen.x + offset.x;
					tabShift += MathX.Ceil(x * _invTabLength) * _tabLength - x;
				}
				if (breakable)
					breakGlyph = i;
				if (ch == '\n')
				{
					AddLine(lineStart, i + 1);
					lineStart = i + 1;
					breakGlyph = -1;
					tabShift = 0f;
					lineOffset = -glyph.pen.x;
				}
			}
			if (lineStart < count)
				AddLine(lineStart, count);

			for (int i = 0; i < count; i++)
				positionGlyph(ref _glyphLayout[i], in offsets[i], lineIndices[i]);
		}

		private void AddLine(int startGlyph, int endGlyph)
		{
			_lines.Add(new StringLine
			{
				StartIndex = startGlyph,
				GlyphCount = endGlyph - startGlyph
			});
		}

		/// <summary>
		/// Vertical extents from the glyph rectangles (baseline included), line height from the
		/// largest font line height times size, the largest line-height tag, and the alignment of
		/// the line's first glyph.
		/// </summary>
		private void ComputeLineData()
		{
			foreach (StringLine line in _lines)
			{
				line.Ascender = 0f;
				line.Descender = 0f;
				line.LineHeight = 0f;
				line.LineHeightMultiplier = 0f;
			}
			foreach (StringRenderGlyphSegmentNode segment in this)
			{
				if (segment.GlyphSegmentLength <= 0)
					continue;
				float size = segment.GetFontSize();
				float multiplier = segment.GetLineHeight();
				TextHorizontalAlignment alignment = segment.GetHorizontalAlignment(out _);
				for (int i = 0; i < segment.GlyphSegmentLength; i++)
				{
					ref RenderGlyph glyph = ref segment.GetRenderGlyph(i);
					StringLine line = _lines[glyph.line];
					if (segment.GlyphSegmentOffset + i == line.StartIndex)
						line.Alignment = alignment;
					line.Ascender = MathX.Min(line.Ascender, glyph.rect.position.y);
					line.Descender = MathX.Max(line.Descender, glyph.rect.position.y + glyph.rect.height);
					line.LineHeight = MathX.Max(line.LineHeight, glyph.font.LineHeight * size);
					line.LineHeightMultiplier = MathX.Max(line.LineHeightMultiplier, multiplier);
				}
			}
		}

		private static float GetAlignmentFactor(TextHorizontalAlignment alignment)
		{
			switch (alignment)
			{
				case TextHorizontalAlignment.Center:
					return 0.5f;
				case TextHorizontalAlignment.Right:
					return 1f;
				default:
					return 0f;
			}
		}

		private static float GetAlignmentFactor(TextVerticalAlignment alignment)
		{
			switch (alignment)
			{
				case TextVerticalAlignment.Middle:
					return 0.5f;
				case TextVerticalAlignment.Bottom:
					return 1f;
				default:
					return 0f;
			}
		}

		/// <summary>
		/// Right edge of the line's widest-reaching visible glyph; zero-width glyphs (white space,
		/// line breaks) don't count.
		/// </summary>
		private float GetLineWidth(StringLine line)
		{
			float width = 0f;
			for (int i = line.StartIndex; i < line.StartIndex + line.GlyphCount; i++)
			{
				if (_glyphLayout[i].rect.width > 0f)
					width = MathX.Max(width, _glyphLayout[i].rect.xmax);
			}
			return width;
		}

		/// <summary>
		/// Places each line in a box as wide as the bounds (or the widest line when unbounded).
		/// The box sits left of, around or right of x = 0 by the bounds alignment (unbounded: by
		/// the tree's alignment), and each line is aligned in it by its own alignment. Justified
		/// lines spread the missing width over their inner white space, except the last line of a
		/// paragraph and lines that would stretch past JustificationThreshold times their width,
		/// which stay left.
		/// </summary>
		private void PerformHorizontalAlignment()
		{
			float maxWidth = 0f;
			foreach (StringLine line in _lines)
				maxWidth = MathX.Max(maxWidth, GetLineWidth(line));
			LastLayoutWidth = maxWidth;

			float boxWidth = Bounded ? BoundsSize.x : maxWidth;
			float boxLeft = -boxWidth * (Bounded ? GetAlignmentFactor(BoundsAlignment.GetHorizontalText()) : GetAlignmentFactor(HorizontalAlignment));
			char[] chars = null;

			for (int l = 0; l < LineCount; l++)
			{
				StringLine line = _lines[l];
				float width = GetLineWidth(line);
				line.Position = new float2(boxLeft + (boxWidth - width) * GetAlignmentFactor(line.Alignment), line.Position.y);
				if (line.Alignment != TextHorizontalAlignment.Justify || l == LineCount - 1 || width <= 0f || boxWidth / width > JustificationThreshold)
					continue;

				if (chars == null)
					chars = GetGlyphCharacters();
				int end = line.StartIndex + line.GlyphCount;
				if (chars[end - 1] == '\n')
					continue;
				// Trailing white space takes no share.
				while (end > line.StartIndex && char.IsWhiteSpace(chars[end - 1]))
					end--;
				int gaps = 0;
				for (int i = line.StartIndex; i < end; i++)
				{
					if (char.IsWhiteSpace(chars[i]))
						gaps++;
				}
				if (gaps == 0)
					continue;
				float step = (boxWidth - width) / gaps;
				float shift = 0f;
				for (int i = line.StartIndex; i < line.StartIndex + line.GlyphCount; i++)
				{
					_glyphLayout[i].Translate(new float2(shift, 0f));
					if (i < end && char.IsWhiteSpace(chars[i]))
						shift += step;
				}
			}
		}

		/// <summary>
		/// Moves all lines vertically (y grows down): the text's top, middle or bottom (measured
		/// by AlignmentMode) goes to y = 0 when unbounded; bounded, it is aligned inside a box of
		/// the bounds height lying below, around or above y = 0 by the bounds alignment.
		/// </summary>
		private void PerformVerticalAlignment()
		{
			if (LineCount == 0)
			{
				LastLayoutHeight = 0f;
				return;
			}
			ComputeTopAndBottom(AlignmentMode, out float top, out float bottom);
			LastLayoutHeight = bottom - top;

			float factor = GetAlignmentFactor(VerticalAlignment);
			float shift;
			if (Bounded)
			{
				float boxTop = -BoundsSize.y * GetAlignmentFactor(BoundsAlignment.GetVerticalText());
				shift = boxTop + (BoundsSize.y - LastLayoutHeight) * factor - top;
			}
			else
			{
				shift = -(top + LastLayoutHeight * factor);
			}
			foreach (StringLine line in _lines)
				line.Position = new float2(line.Position.x, line.Position.y + shift);
		}
	}
}
