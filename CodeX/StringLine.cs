/*
 * Layout record for one line of text: its position, vertical metrics, the glyph range
 * StartIndex..StartIndex+GlyphCount, and alignment.
 */
using BaseX;

namespace CodeX
{
    public class StringLine
    {
        public float2 Position;
        public float Ascender;
        public float Descender;
        public float LineHeight;
        public float LineHeightMultiplier;
        public int StartIndex;
        public int GlyphCount;
        public TextHorizontalAlignment Alignment;

        public float ActualHeight => Descender - Ascender;
    }
}
