// Replacement of SharpFont's GlyphMetrics (FT_Glyph_Metrics), filled by Face.LoadGlyph from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public sealed class GlyphMetrics
    {
        public Fixed26Dot6 Width { get; internal set; }
        public Fixed26Dot6 Height { get; internal set; }
        public Fixed26Dot6 HorizontalBearingX { get; internal set; }
        public Fixed26Dot6 HorizontalBearingY { get; internal set; }
        public Fixed26Dot6 HorizontalAdvance { get; internal set; }
        public Fixed26Dot6 VerticalBearingX { get; internal set; }
        public Fixed26Dot6 VerticalBearingY { get; internal set; }
        public Fixed26Dot6 VerticalAdvance { get; internal set; }
    }
}
