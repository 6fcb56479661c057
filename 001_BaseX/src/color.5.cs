using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct color : IEquatable<color>
{
#pragma warning disable 1591
    /// <summary>
    /// Every accessor here builds a new color and never changes the receiver, which is what lets
    /// the struct stay readonly. The members are hidden from the debugger so that watch windows do
    /// not list every combination as a property. They are marked for aggressive inlining so a
    /// rearrangement costs no more than the constructor call.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bbbb     => new(b, b, b, b);
    /// <summary>
    /// The letter order in the name must match the argument order exactly. Here abbb passes a first
    /// and b in the other three slots. A mismatch still compiles, because every argument has the
    /// same type, so only a test would catch it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color abbb     => new(a, b, b, b);
    /// <summary>
    /// An underscore in the name puts the literal 0 in that slot instead of reading a channel, so
    /// _bbb yields (0, b, b, b). Any rename must keep underscores and zeros in the same positions,
    /// or callers get a channel where they expect zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _bbb     => new(0, b, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rabb     => new(r, a, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gabb     => new(g, a, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color babb     => new(b, a, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color aabb     => new(a, a, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _abb     => new(0, a, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color r_bb     => new(r, 0, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color g_bb     => new(g, 0, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color b_bb     => new(b, 0, b, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color a_bb     => new(a, 0, b, b);
    /// <summary>
    /// Two leading zeros with b twice: __bb yields (0, 0, b, b) whatever r, g and a hold.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color __bb     => new(0, 0, b, b);
    /// <summary>
    /// Channels may repeat and others may be dropped. For example, rrab passes r twice, then a,
    /// then b, and reads no g at all.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rrab     => new(r, r, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color grab     => new(g, r, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color brab     => new(b, r, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color arab     => new(a, r, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _rab     => new(0, r, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rgab     => new(r, g, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ggab     => new(g, g, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bgab     => new(b, g, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color agab     => new(a, g, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _gab     => new(0, g, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rbab     => new(r, b, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gbab     => new(g, b, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bbab     => new(b, b, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color abab     => new(a, b, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _bab     => new(0, b, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color raab     => new(r, a, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gaab     => new(g, a, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color baab     => new(b, a, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color aaab     => new(a, a, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _aab     => new(0, a, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color r_ab     => new(r, 0, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color g_ab     => new(g, 0, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color b_ab     => new(b, 0, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color a_ab     => new(a, 0, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color __ab     => new(0, 0, a, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rr_b     => new(r, r, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gr_b     => new(g, r, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color br_b     => new(b, r, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ar_b     => new(a, r, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _r_b     => new(0, r, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rg_b     => new(r, g, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gg_b     => new(g, g, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bg_b     => new(b, g, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ag_b     => new(a, g, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _g_b     => new(0, g, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rb_b     => new(r, b, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gb_b     => new(g, b, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bb_b     => new(b, b, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ab_b     => new(a, b, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _b_b     => new(0, b, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ra_b     => new(r, a, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ga_b     => new(g, a, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ba_b     => new(b, a, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color aa_b     => new(a, a, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _a_b     => new(0, a, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color r__b     => new(r, 0, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color g__b     => new(g, 0, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color b__b     => new(b, 0, 0, b);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color a__b     => new(a, 0, 0, b);
    /// <summary>
    /// This is the only accessor in this group whose first three slots are all zero; the fourth
    /// slot still carries b.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ___b     => new(0, 0, 0, b);
    /// <summary>
    /// This group ends in a rather than b. The fourth argument comes from alpha, and the first
    /// three repeat or reorder r, g and b. With r = 0.5 and a = 0.8, rrra yields (0.5, 0.5, 0.5,
    /// 0.8).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rrra     => new(r, r, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color grra     => new(g, r, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color brra     => new(b, r, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color arra     => new(a, r, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _rra     => new(0, r, r, a);
    /// <summary>
    /// rgra copies r into both the first and third slots, so the b of the source is lost. Applying
    /// it again gives the same result, because nothing feeds b back in.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rgra     => new(r, g, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color ggra     => new(g, g, r, a);
    /// <summary>
    /// Letters name the source channel for each argument in turn, so bgra passes (b, g, r, a) and
    /// swaps the first and third channels while keeping the fourth. With r = 0.2, g = 0.4, b = 0.6,
    /// a = 1 it yields (0.6, 0.4, 0.2, 1). Applying bgra twice gives back the original order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bgra     => new(b, g, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color agra     => new(a, g, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _gra     => new(0, g, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rbra     => new(r, b, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gbra     => new(g, b, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bbra     => new(b, b, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color abra     => new(a, b, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _bra     => new(0, b, r, a);
    /// <summary>
    /// rara alternates r and a across the four slots. With r = 0.3 and a = 1 it yields (0.3, 1,
    /// 0.3, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rara     => new(r, a, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color gara     => new(g, a, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color bara     => new(b, a, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color aara     => new(a, a, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _ara     => new(0, a, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color r_ra     => new(r, 0, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color g_ra     => new(g, 0, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color b_ra     => new(b, 0, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color a_ra     => new(a, 0, r, a);
    /// <summary>
    /// Both leading slots are zero here. Only r and a of the source reach the result, in the third
    /// and fourth slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color __ra     => new(0, 0, r, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color rrga     => new(r, r, g, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color grga     => new(g, r, g, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color brga     => new(b, r, g, a);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color arga     => new(a, r, g, a);
    /// <summary>
    /// The last accessor in this group, _rga, shifts r, g and a one slot to the right and puts zero
    /// first. With r = 0.1, g = 0.2 and a = 0.9 it yields (0, 0.1, 0.2, 0.9).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)][MethodImpl(MethodImplOptions.AggressiveInlining)] public color _rga     => new(0, r, g, a);
#pragma warning restore 1591
}
