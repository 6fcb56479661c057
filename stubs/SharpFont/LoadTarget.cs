// Replacement of SharpFont's LoadTarget; glyphs are loaded through StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public enum LoadTarget
    {
        Normal = 0,
    }
}
