// Replacement of SharpFont's Library (FreeType library handle); font data is handled by StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    public sealed class Library
    {
        /// <summary>The version of the engine doing the work: StbTrueTypeSharp's assembly version.</summary>
        public Version Version => typeof(StbTrueTypeSharp.StbTrueType).Assembly.GetName().Version;
    }
}
