// Replacement of SharpFont's KerningMode; kerning is read through StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public enum KerningMode
    {
        Default = 0,
        Unfitted = 1,
        Unscaled = 2,
    }
}
