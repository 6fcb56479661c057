/*
 * Holds an ordered list of fonts for glyph fallback, with the first entry serving as the main
 * font. Lookups return the first font that has the requested glyph.
 */
using BaseX;
using System.Collections.Generic;

namespace CodeX
{
    public class FontSet
    {
        public FontX MainFont => Fonts[0];
        public readonly List<FontX> Fonts = new List<FontX>();

        public FontSet(FontX mainFont)
        {
            Fonts.Add(mainFont);
        }

        /// <summary>
        /// A glyph counts as found only when metrics are non-null and its id is not 0. When no font
        /// has it, the main font's metrics, which may be null, are returned along with false.
        /// </summary>
        public bool GetGlyphByUnicode(uint charcode, out GlyphMetrics metrics, out FontX font)
        {
            foreach (FontX fontX in Fonts)
            {
                metrics = fontX.GetCharMetrics(charcode);
                if (metrics != null && metrics.glyphId != 0U)
                {
                    font = fontX;
                    return true;
                }
            }
            metrics = MainFont.GetCharMetrics(charcode);
            font = MainFont;
            return false;
        }

        /// <summary>
        /// A name resolving to id 0 counts as missing; on failure both outputs are null, unlike
        /// GetGlyphByUnicode.
        /// </summary>
        public bool GetGlyphByName(string name, out GlyphMetrics metrics, out FontX font)
        {
            foreach (FontX fontX in Fonts)
            {
                uint glyphIdFromName = fontX.GetGlyphIdFromName(name);
                if (glyphIdFromName > 0U)
                {
                    font = fontX;
                    metrics = fontX.GetGlyphMetrics(glyphIdFromName);
                    return true;
                }
            }
            metrics = null;
            font = null;
            return false;
        }
    }
}
