// Replacement of SharpFont's Face (a FreeType font face) handing on to StbTrueTypeSharp 1.26.12: glyph index, metrics, kerning and outlines in font units.
using System;
using System.IO;
using System.Text;
using StbTrueTypeSharp;

namespace SharpFont
{
    public sealed unsafe class Face : IDisposable
    {
        private readonly byte[] data;
        private readonly int fontStart;
        private StbTrueType.stbtt_fontinfo font;

        /// <summary>Opens the first face of a TrueType/OpenType file or collection held in memory.</summary>
        public Face(Library library, byte[] file)
        {
            data = file;
            fixed (byte* p = file)
                fontStart = StbTrueType.stbtt_GetFontOffsetForIndex(p, 0);
            font = fontStart < 0 ? null : StbTrueType.CreateFont(file, fontStart);
            if (font == null)
                throw new InvalidDataException("Unknown or broken font file format");

            FamilyName = ReadName(16) ?? ReadName(1);
            GlyphCount = font.numGlyphs;
            UnitsPerEM = (ushort)ReadUShort(font.head + 18);

            // As FreeType: hhea ascender/descender/line gap, or the OS/2 typographic ones when its
            // USE_TYPO_METRICS bit is set or hhea has none.
            int ascent, descent, lineGap;
            StbTrueType.stbtt_GetFontVMetrics(font, &ascent, &descent, &lineGap);
            int os2 = FindTable("OS/2");
            if (os2 != 0 && ((ReadUShort(os2 + 62) & 128) != 0 || (ascent == 0 && descent == 0)))
            {
                ascent = ReadShort(os2 + 68);
                descent = ReadShort(os2 + 70);
                lineGap = ReadShort(os2 + 72);
            }
            Height = (short)(ascent - descent + lineGap);
        }

        public string FamilyName { get; private set; }
        public int GlyphCount { get; private set; }
        public ushort UnitsPerEM { get; private set; }
        /// <summary>Baseline-to-baseline distance in font units.</summary>
        public short Height { get; private set; }

        /// <summary>The slot holding the last glyph loaded by LoadGlyph.</summary>
        public GlyphSlot Glyph { get; } = new GlyphSlot();

        /// <summary>Glyph index of a Unicode character code; 0 (the missing glyph) when the font lacks it.</summary>
        public uint GetCharIndex(uint charCode)
        {
            return (uint)StbTrueType.stbtt_FindGlyphIndex(font, (int)charCode);
        }

        /// <summary>
        /// Kerning of a glyph pair from the font's 'kern' table, as FT_Get_Kerning reads it (GPOS kerning is not
        /// read). Only KerningMode.Unscaled is replaced: the result is in font units, in the raw value.
        /// </summary>
        public FTVector26Dot6 GetKerning(uint leftGlyph, uint rightGlyph, KerningMode mode)
        {
            if (mode != KerningMode.Unscaled)
                throw new NotSupportedException("Only unscaled kerning is replaced: no character size can be set");
            if (font.kern == 0)
                return new FTVector26Dot6(0, 0);
            return new FTVector26Dot6(StbTrueType.stbtt__GetGlyphKernInfoAdvance(font, (int)leftGlyph, (int)rightGlyph), 0);
        }

        /// <summary>
        /// Loads a glyph into Glyph in font units (only LoadFlags.NoScale is replaced), with FreeType's unscaled
        /// metrics: bearings and size from the outline's control box, advance from 'hmtx', and the vertical metrics
        /// from 'vmtx' or, lacking it, made up from the typographic ascender and descender as FreeType does.
        /// </summary>
        public void LoadGlyph(uint glyphIndex, LoadFlags flags, LoadTarget target)
        {
            if ((flags & LoadFlags.NoScale) == 0)
                throw new NotSupportedException("Only unscaled glyph loading (LoadFlags.NoScale) is replaced");
            if (glyphIndex >= (uint)GlyphCount)
                throw new ArgumentOutOfRangeException(nameof(glyphIndex), "Invalid glyph index " + glyphIndex);
            int glyph = (int)glyphIndex;

            StbTrueType.stbtt_vertex* shape;
            int count = StbTrueType.stbtt_GetGlyphShape(font, glyph, &shape);
            var vertices = new StbTrueType.stbtt_vertex[count];
            for (int i = 0; i < count; i++)
                vertices[i] = shape[i];
            if (shape != null)
                StbTrueType.stbtt_FreeShape(font, shape);

            int advance, lsb;
            StbTrueType.stbtt_GetGlyphHMetrics(font, glyph, &advance, &lsb);

            // A TrueType outline is moved so its left edge sits at the 'hmtx' left side bearing.
            int xShift = 0, x0, y0, x1, y1;
            if (font.glyf != 0 && StbTrueType.stbtt_GetGlyphBox(font, glyph, &x0, &y0, &x1, &y1) != 0)
                xShift = lsb - x0;

            // Control box of the outline, as FT_Outline_Get_CBox.
            int xMin = 0, yMin = 0, xMax = 0, yMax = 0;
            for (int i = 0; i < count; i++)
            {
                var v = vertices[i];
                if (i == 0)
                {
                    xMin = xMax = v.x;
                    yMin = yMax = v.y;
                }
                Extend(v.x, v.y, ref xMin, ref yMin, ref xMax, ref yMax);
                if (v.type == StbTrueType.STBTT_vcurve || v.type == StbTrueType.STBTT_vcubic)
                    Extend(v.cx, v.cy, ref xMin, ref yMin, ref xMax, ref yMax);
                if (v.type == StbTrueType.STBTT_vcubic)
                    Extend(v.cx1, v.cy1, ref xMin, ref yMin, ref xMax, ref yMax);
            }
            if (count > 0)
            {
                xMin += xShift;
                xMax += xShift;
            }

            int top, vAdvance;
            if (!ReadVerticalMetrics(glyph, out top, out vAdvance))
            {
                int ascent, descent, lineGap;
                if (StbTrueType.stbtt_GetFontVMetricsOS2(font, &ascent, &descent, &lineGap) == 0)
                    StbTrueType.stbtt_GetFontVMetrics(font, &ascent, &descent, &lineGap);
                vAdvance = ascent - descent;
                top = (vAdvance - (short)(yMax - yMin)) / 2;
            }

            Glyph.Metrics = new GlyphMetrics
            {
                Width = Fixed26Dot6.FromRawValue(xMax - xMin),
                Height = Fixed26Dot6.FromRawValue(yMax - yMin),
                HorizontalBearingX = Fixed26Dot6.FromRawValue(xMin),
                HorizontalBearingY = Fixed26Dot6.FromRawValue(yMax),
                HorizontalAdvance = Fixed26Dot6.FromRawValue(advance),
                VerticalBearingX = Fixed26Dot6.FromRawValue(xMin - advance / 2),
                VerticalBearingY = Fixed26Dot6.FromRawValue(top),
                VerticalAdvance = Fixed26Dot6.FromRawValue(vAdvance),
            };
            Glyph.Outline = new Outline(vertices, xShift);
        }

        public void Dispose()
        {
            font?.Dispose();
            font = null;
        }

        private static void Extend(int x, int y, ref int xMin, ref int yMin, ref int xMax, ref int yMax)
        {
            xMin = Math.Min(xMin, x);
            yMin = Math.Min(yMin, y);
            xMax = Math.Max(xMax, x);
            yMax = Math.Max(yMax, y);
        }

        /// <summary>Top side bearing and advance height from 'vhea'/'vmtx', when the font has them.</summary>
        private bool ReadVerticalMetrics(int glyph, out int topBearing, out int advanceHeight)
        {
            topBearing = advanceHeight = 0;
            int vhea = FindTable("vhea"), vmtx = FindTable("vmtx");
            if (vhea == 0 || vmtx == 0)
                return false;
            int longMetrics = ReadUShort(vhea + 34);
            if (longMetrics == 0)
                return false;
            advanceHeight = ReadUShort(vmtx + 4 * Math.Min(glyph, longMetrics - 1));
            topBearing = glyph < longMetrics ? ReadShort(vmtx + 4 * glyph + 2) : ReadShort(vmtx + 4 * longMetrics + 2 * (glyph - longMetrics));
            return true;
        }

        /// <summary>Offset of a table in the file, 0 when the face has none.</summary>
        private int FindTable(string tag)
        {
            int tables = ReadUShort(fontStart + 4);
            for (int i = 0; i < tables; i++)
            {
                int record = fontStart + 12 + 16 * i;
                if (Encoding.ASCII.GetString(data, record, 4) == tag)
                    return ReadUShort(record + 8) << 16 | ReadUShort(record + 10);
            }
            return 0;
        }

        /// <summary>A 'name' table entry in English, Windows Unicode first, then Mac Roman, then Unicode platform.</summary>
        private string ReadName(int nameId)
        {
            int length;
            sbyte* name = StbTrueType.stbtt_GetFontNameString(font, &length, StbTrueType.STBTT_PLATFORM_ID_MICROSOFT, StbTrueType.STBTT_MS_EID_UNICODE_BMP, StbTrueType.STBTT_MS_LANG_ENGLISH, nameId);
            if (name == null)
                name = StbTrueType.stbtt_GetFontNameString(font, &length, StbTrueType.STBTT_PLATFORM_ID_MICROSOFT, StbTrueType.STBTT_MS_EID_UNICODE_FULL, StbTrueType.STBTT_MS_LANG_ENGLISH, nameId);
            if (name != null)
                return Encoding.BigEndianUnicode.GetString((byte*)name, length);
            name = StbTrueType.stbtt_GetFontNameString(font, &length, StbTrueType.STBTT_PLATFORM_ID_MAC, StbTrueType.STBTT_MAC_EID_ROMAN, StbTrueType.STBTT_MAC_LANG_ENGLISH, nameId);
            if (name != null)
                return Encoding.Latin1.GetString((byte*)name, length);
            name = StbTrueType.stbtt_GetFontNameString(font, &length, StbTrueType.STBTT_PLATFORM_ID_UNICODE, StbTrueType.STBTT_UNICODE_EID_UNICODE_2_0_BMP, 0, nameId);
            return name == null ? null : Encoding.BigEndianUnicode.GetString((byte*)name, length);
        }

        private int ReadUShort(int offset) => data[offset] << 8 | data[offset + 1];

        private short ReadShort(int offset) => (short)ReadUShort(offset);
    }
}
