// Replacement of SharpFont's MoveToFunc (an outline decomposition callback); the outline comes from StbTrueTypeSharp 1.26.12.
using System;

namespace SharpFont
{
    public delegate int MoveToFunc(ref FTVector to, IntPtr user);
}
