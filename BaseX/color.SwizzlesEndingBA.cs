/*
 * Gives color read-only swizzle getters. Each property reads the struct's r, g, b and a values and
 * passes them, or a literal 0, to a four-argument constructor in the order its name spells,
 * returning a new color. The name is the recipe: letter i of the name picks argument i, and an
 * underscore stands for 0. The getters share no state and need no call order. They only read the
 * current components, and the readonly struct keeps the receiver unchanged. Warning 1591 is
 * suppressed around them, so these public members need no XML documentation.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct color : IEquatable<color>
{
#pragma warning disable 1591
    /// <summary>
    /// DebuggerBrowsable Never keeps these derived properties out of debugger variable windows, so
    /// expanding a color does not list 93 computed copies. AggressiveInlining asks the JIT to
    /// inline each one-line getter, so a swizzle costs about as much as calling the constructor
    /// directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bbbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, b, b); }
    /// <summary>
    /// The getters follow a fixed order. The first letter cycles fastest through r, g, b, a, _,
    /// then the second letter, then the third, with the fourth slowest. Here bbbb, abbb and _bbb
    /// are the b, a and _ entries of the run whose last three letters are bbb.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color abbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, b, b); }
    /// <summary>
    /// An underscore does not read a member. It passes the literal 0 in that position, so _bbb is
    /// (0, b, b, b) whatever r holds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _bbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, b, b, b); }
    /// <summary>
    /// After _ the first letter wraps back to r and the second advances from b to a, which gives
    /// rabb.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color babb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, b, b); }
    /// <summary>
    /// Repeated letters copy one component into several positions, and nothing requires the four
    /// sources to differ. So aabb passes a twice and then b twice.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color aabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _abb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, a, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color r_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color g_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color b_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0, b, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color a_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0, b, b); }
    /// <summary>
    /// __bb ends the group whose last two letters are bb. Both leading positions are zeroed, so it
    /// keeps only b, in positions three and four.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color __bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, 0, b, b); }
    /// <summary>
    /// The third letter advances from b to a and the first two reset to r, so rrab opens the block
    /// of names ending in ab.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rrab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color grab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color brab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color arab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _rab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, r, a, b); }
    /// <summary>
    /// Worked example with r=1, g=2, b=3, a=4: rgab passes (1, 2, 4, 3). It keeps the first two
    /// values in place and swaps the last two.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rgab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ggab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bgab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color agab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _gab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, g, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, a, b); }
    /// <summary>
    /// abab alternates two sources, passing (a, b, a, b). With a=4 and b=3 that is (4, 3, 4, 3).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color abab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _bab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, b, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color raab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gaab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color baab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, a, b); }
    /// <summary>
    /// aaab fills three positions from a and only the last from b, giving (4, 4, 4, 3) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color aaab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _aab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, a, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color r_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color g_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color b_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0, a, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color a_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0, a, b); }
    /// <summary>
    /// __ab ends the ab block with zeros in both leading positions, giving (0, 0, 4, 3) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color __ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, 0, a, b); }
    /// <summary>
    /// The third letter now wraps to _. This block of names ending in _b passes a literal 0 in the
    /// third position while the fourth still reads b.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rr_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gr_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color br_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ar_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _r_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, r, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ag_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, 0, b); }
    /// <summary>
    /// _g_b keeps g and b and zeroes the first and third positions, giving (0, 2, 0, 3) for the
    /// sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _g_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, g, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ab_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _b_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, b, 0, b); }
    /// <summary>
    /// ra_b with r=1, a=4, b=3 passes (1, 4, 0, 3). The a value moves forward to the second
    /// position.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ra_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ga_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ba_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color aa_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _a_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, a, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color r__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color g__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color b__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0, 0, b); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color a__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0, 0, b); }
    /// <summary>
    /// ___b is the last getter whose fourth argument is b. It zeroes every other position, so r, g
    /// and a have no effect on its result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ___b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, 0, 0, b); }
    /// <summary>
    /// The fourth letter advances from b to a and all three earlier letters reset to r. From here
    /// on, every getter passes a as its fourth argument.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rrra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color grra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color brra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color arra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, r, a); }
    /// <summary>
    /// _rra passes (0, r, r, a). The getter itself applies no clamping or scaling, so whatever the
    /// constructor does to its arguments applies equally to every swizzle.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _rra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, r, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rgra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, g, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color ggra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, g, r, a); }
    /// <summary>
    /// bgra passes (b, g, r, a). With r=1, g=2, b=3, a=4 it yields (3, 2, 1, 4), reversing the
    /// first three values and keeping a last.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bgra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, g, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color agra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, g, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _gra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, g, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, b, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, b, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, b, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color abra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, b, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _bra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, b, r, a); }
    /// <summary>
    /// rara repeats the pair r, a, giving (1, 4, 1, 4) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, a, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color gara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, a, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color bara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, a, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color aara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, a, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _ara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, a, r, a); }
    /// <summary>
    /// r_ra zeroes the second position and reads r twice, passing (1, 0, 1, 4) for the sample
    /// values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color r_ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, 0, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color g_ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, 0, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color b_ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, 0, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color a_ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, 0, r, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color __ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, 0, r, a); }
    /// <summary>
    /// The third letter advances from r to g here. With the sample values, rrga passes (1, 1, 2,
    /// 4).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color rrga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(r, r, g, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color grga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(g, r, g, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color brga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(b, r, g, a); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color arga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(a, r, g, a); }
    /// <summary>
    /// _rga is the last getter declared here. It places 0 first and then r, g and a, passing (0, 1,
    /// 2, 4) for the sample values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]public color _rga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0, r, g, a); }
#pragma warning restore 1591
}
