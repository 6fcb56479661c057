// Replacement of SharpFont's LineToFunc (an outline decomposition callback); the outline comes from StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    public delegate int LineToFunc(ref FTVector to, IntPtr user);
}
