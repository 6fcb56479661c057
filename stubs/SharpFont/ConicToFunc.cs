// Replacement of SharpFont's ConicToFunc (an outline decomposition callback); the outline comes from StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    public delegate int ConicToFunc(ref FTVector control, ref FTVector to, IntPtr user);
}
