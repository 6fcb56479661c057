// Replacement of SharpFont's LoadFlags; glyphs are loaded through StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    [Flags]
    public enum LoadFlags
    {
        Default = 0,
        NoScale = 1,
    }
}
