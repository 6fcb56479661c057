// Replacement of SharpFont's GlyphSlot (the face's glyph slot), filled by Face.LoadGlyph from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public sealed class GlyphSlot
    {
        /// <summary>Metrics of the last loaded glyph.</summary>
        public GlyphMetrics Metrics { get; internal set; } = new GlyphMetrics();

        /// <summary>Outline of the last loaded glyph.</summary>
        public Outline Outline { get; internal set; } = new Outline(null, 0);
    }
}
