/*
 * Builds new colors by rearranging this color's own components. Each read-only property passes a
 * fixed pick of r, g, b, a or the literal 0f as the four constructor arguments and returns the
 * result. The property name spells those picks in argument order, with an underscore standing for
 * 0f. Nothing is stored or shared, and no call order matters: every getter reads the current
 * components and leaves the original value unchanged. Properties are grouped by the third letter
 * of the name, then the second, then the first, and the fourth argument is r in all but the last
 * two, which pass g.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace BaseX;

public readonly partial struct color : IEquatable<color>{
    /// <summary>
    /// DebuggerBrowsable(Never) keeps this and every other swizzle out of debugger variable
    /// windows, so inspecting a color shows its real members instead of dozens of computed copies.
    /// AggressiveInlining asks the JIT to inline the getter, so a swizzle costs about one
    /// constructor call at the call site. With r = 0.2 and g = 0.5, _ggr passes (0, 0.5, 0.5, 0.2):
    /// the underscore becomes 0f and g is read twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _ggr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, g, g, r);}
    /// <summary>
    /// Starts the run whose second argument is b, still ending in g then r. Using the sample values
    /// r = 0.2, g = 0.5, b = 0.8, a = 1, rbgr passes (0.2, 0.8, 0.5, 0.2). The same field can feed
    /// two slots, and the getter simply reads it twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rbgr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, b, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gbgr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, b, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bbgr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, b, g, r);}
    /// <summary>
    /// abgr passes the four distinct components in the order a, b, g, r. With the sample values it
    /// yields (1, 0.8, 0.5, 0.2), so no component is lost or duplicated.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color abgr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, b, g, r);}
    /// <summary>
    /// Same as the other b-second entries but with 0f first; the sample values give (0, 0.8, 0.5,
    /// 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _bgr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, b, g, r);}
    /// <summary>
    /// Starts the run that moves a into the second argument. Within each run the first letter
    /// cycles r, g, b, a, then underscore, and every following run keeps that order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ragr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, a, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gagr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, a, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bagr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, a, g, r);}
    /// <summary>
    /// aagr copies a into both leading slots, so with a = 1 it passes (1, 1, 0.5, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color aagr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, a, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _agr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, a, g, r);}
    /// <summary>
    /// Starts the run with 0f as the second argument, so these results always carry a zero in that
    /// slot whatever the source holds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color r_gr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, 0f, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color g_gr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, 0f, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color b_gr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, 0f, g, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color a_gr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, 0f, g, r);}
    /// <summary>
    /// __gr zeroes both leading slots and keeps only g and r, passing (0, 0, 0.5, 0.2) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color __gr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, 0f, g, r);}
    /// <summary>
    /// From here b is the third argument. This run is a full 25 properties: every second letter r,
    /// g, b, a, underscore crossed with every first letter in the same order. The g run above has
    /// only 16 entries and starts at _ggr.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rrbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, r, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color grbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, r, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color brbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, r, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color arbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, r, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _rbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, r, b, r);}
    /// <summary>
    /// rgbr passes r, g and b in that order, then r again in the fourth slot. The sample values
    /// give (0.2, 0.5, 0.8, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rgbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, g, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ggbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, g, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bgbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, g, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color agbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, g, b, r);}
    /// <summary>
    /// The getters do no clamping or validation themselves. A NaN, negative or above-one component
    /// reaches the constructor unchanged, so any range rules depend on that constructor alone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _gbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, g, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rbbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, b, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gbbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, b, b, r);}
    /// <summary>
    /// bbbr repeats b in the first three slots and keeps r last; the sample values give (0.8, 0.8,
    /// 0.8, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bbbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, b, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color abbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, b, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _bbr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, b, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rabr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, a, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gabr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, a, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color babr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, a, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color aabr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, a, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _abr {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, a, b, r);}
    /// <summary>
    /// Zero-second entries of the b run: r_br passes (0.2, 0, 0.8, 0.2) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color r_br {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, 0f, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color g_br {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, 0f, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color b_br {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, 0f, b, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color a_br {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, 0f, b, r);}
    /// <summary>
    /// __br keeps only b and r, passing (0, 0, 0.8, 0.2) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color __br {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, 0f, b, r);}
    /// <summary>
    /// From here a is the third argument, again in a full 25-entry run with the same letter order
    /// as the b run.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rrar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, r, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color grar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, r, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color brar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, r, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color arar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, r, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _rar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, r, a, r);}
    /// <summary>
    /// rgar passes r, g, a, r. The sample values give (0.2, 0.5, 1, 0.2), which places a, not b, in
    /// the third argument.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rgar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, g, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ggar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, g, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bgar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, g, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color agar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, g, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _gar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, g, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rbar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, b, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gbar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, b, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bbar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, b, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color abar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, b, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _bar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, b, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color raar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, a, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gaar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, a, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color baar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, a, a, r);}
    /// <summary>
    /// aaar fills the first three slots with a and keeps r last, passing (1, 1, 1, 0.2) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color aaar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, a, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _aar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, a, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color r_ar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, 0f, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color g_ar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, 0f, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color b_ar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, 0f, a, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color a_ar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, 0f, a, r);}
    /// <summary>
    /// __ar passes (0, 0, 1, 0.2) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color __ar {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, 0f, a, r);}
    /// <summary>
    /// From here the third argument is the literal 0f. This is another full 25-entry run, so every
    /// property down to ___r has a zero in its third slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rr_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, r, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gr_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, r, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color br_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, r, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ar_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, r, 0f, r);}
    /// <summary>
    /// _r_r alternates zeros with r and passes (0, 0.2, 0, 0.2) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _r_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, r, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rg_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, g, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gg_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, g, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bg_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, g, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ag_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, g, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _g_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, g, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rb_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, b, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color gb_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, b, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color bb_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, b, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ab_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, b, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _b_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, b, 0f, r);}
    /// <summary>
    /// ra_r moves a into the second slot beside a zero third slot, passing (0.2, 1, 0, 0.2) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ra_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, a, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ga_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, a, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ba_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, a, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color aa_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, a, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color _a_r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, a, 0f, r);}
    /// <summary>
    /// The run with zeros in both the second and third slots: r__r passes (0.2, 0, 0, 0.2).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color r__r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, 0f, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color g__r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, 0f, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color b__r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(b, 0f, 0f, r);}
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color a__r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(a, 0f, 0f, r);}
    /// <summary>
    /// ___r zeroes the first three arguments so only r carries through, giving (0, 0, 0, 0.2) for
    /// the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color ___r {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(0f, 0f, 0f, r);}
    /// <summary>
    /// Unlike every property above, rrrg passes g as the fourth argument instead of r. The sample
    /// values give (0.2, 0.2, 0.2, 0.5).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color rrrg {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(r, r, r, g);}
    /// <summary>
    /// grrg also ends in g, passing (0.5, 0.2, 0.2, 0.5) for the sample values, so g fills both the
    /// first and the last slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public color grrg {[MethodImpl(MethodImplOptions.AggressiveInlining)]get => new color(g, r, r, g);}
}
