/*
 * Leaf node covering Length characters of Root.String from StartIndex. Shape turns them into
 * render glyphs using the font size, font set and baseline inherited from its ancestors, plus any
 * size and character filters found on ancestor nodes. The ref parameters carry the previous glyph,
 * font and size between successive segments, so kerning can span segment boundaries.
 */
using System.Collections.Generic;
using System.Text;
using BaseX;

namespace CodeX
{
    public class StringSegmentNode : StringRenderGlyphSegmentNode
    {
        public int Length
        {
            get;
            private set;
        }

        public override bool HasCharacters => true;

        public override char GetCharacter(int index)
        {
            return Root.String[index];
        }

        public StringSegmentNode(int startIndex, int length, StringContainerNode parent) : base(startIndex, parent)
        {
            Length = length;
            ToString();

            ClearRenderGlyphs();
        }

        /// <summary>
        /// The filter caches are filled by appending ancestor filters and cleared at the end, so
        /// callers must pass empty lists and can reuse them.
        /// </summary>
        internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
        {
            ClearRenderGlyphs();
            float fontSize = this.GetFontSize();
            StringFormatting formatting = this.GetFontFormatting();
            FontSet fonts = this.GetFontSet();

            // get filters
            GetParentNodes(characterFilterCache);
            GetParentNodes(sizeFilterCache);

            float baseline = 0;
            this.AdjustSizeAndBaseline(ref fontSize, ref baseline);

            for (int j = 0; j < Length; j++)
            {
                float glyphSize = fontSize;
                char c = this[j];

                // Filters receive the absolute string index StartIndex + j and run outermost
                // ancestor first.
                foreach (ISizeFilter sizeFilter in sizeFilterCache)
                    glyphSize = sizeFilter.FilterSize(glyphSize, StartIndex + j);
                foreach (ICharacterFilter characterFilter in characterFilterCache)
                    c = characterFilter.FilterCharacter(c, StartIndex + j);

                bool surrogatePair = false;

                GlyphMetrics metrics;
                FontX font;

                // Tabs use TINY_GLYPH from the main font and break kerning with the next glyph.
                if (c == '\t')
                {
                    metrics = StringRenderTree.TINY_GLYPH;
                    font = fonts.MainFont;
                    lastGlyphId = null;
                }
                else if (c == '\n')
                {
                    metrics = StringRenderTree.EMPTY_GLYPH;
                    font = fonts.MainFont;
                    lastGlyphId = null;
                    lastSize = fontSize;
                }
                else if (char.IsControl(c) && c != '\t')
                {
                    continue;
                }
                else
                {
                    uint charcode;
                    // The low half is filtered too and must still be a low surrogate afterwards,
                    // e.g. U+D83D followed by U+DE00 gives 0x1F600, and the later j++ skips that
                    // low half.
                    if (char.IsHighSurrogate(c) && j + 1 < Length && char.IsLowSurrogate(this[j + 1]))
                    {
                        char highCharacter = this[j + 1];
                        foreach (var characterFilter in characterFilterCache)
                            highCharacter = characterFilter.FilterCharacter(highCharacter, StartIndex + j + 1);
                        if (char.IsLowSurrogate(highCharacter))
                        {
                            charcode = (uint)char.ConvertToUtf32(c, highCharacter);
                            surrogatePair = true;
                        }
                        else charcode = c;
                    }
                    else
                        charcode = c;

                    // Missing glyphs fall back to the main font's metrics; only null metrics drop
                    // the character.
                    fonts.GetGlyphByUnicode(charcode, out metrics, out font);
                    if (metrics == null)
                        continue;
                }

                // Kerning applies only when enabled and the previous glyph came from the same
                // font.
                if (!kerning || font != lastFont)
                    lastGlyphId = null;

                AppendGlyph(glyphSize, StartIndex + j, new float2(0, baseline), metrics, font, lastGlyphId);

                lastGlyphId = metrics.glyphId;
                lastSize = glyphSize;
                lastFont = font;

                if (surrogatePair)
                    j++;
            }

            characterFilterCache.Clear();
            sizeFilterCache.Clear();
        }

        public override string ToString()
        {
            return Root.String.Substring(StartIndex, Length);
        }

        public override void GetRawString(StringBuilder str)
        {
            str.Append(Root.String, StartIndex, Length);
        }

        /// <summary>
        /// Index is relative to the segment; values outside 0..Length-1 throw.
        /// </summary>
        public char this[int index]
        {
            get
            {
                if (index < 0 || index >= Length)
                    throw new System.ArgumentOutOfRangeException("index");

                return Root.String[StartIndex + index];
            }
        }
    }
}
