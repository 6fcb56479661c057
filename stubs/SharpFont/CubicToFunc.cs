// Replacement of SharpFont's CubicToFunc (an outline decomposition callback); the outline comes from StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    public delegate int CubicToFunc(ref FTVector control1, ref FTVector control2, ref FTVector to, IntPtr user);
}
