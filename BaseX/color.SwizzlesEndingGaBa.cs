/*
 * Adds read-only swizzle properties to color whose four-letter names end in ga, ba, aa or _a. Each
 * getter builds and returns a new color by passing four values to the four-argument constructor,
 * in the order its name spells them. Each value is one of the receiver's components r, g, b, a, or
 * the literal 0.0f where the name has an underscore. The fourth argument is always the receiver's
 * a, so these properties differ only in what they place in the first three slots. The getters only
 * read fields, share no state and need no call order, so they can be chained, as in c.bgga.rrba.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct color : IEquatable<color>
	{
		/// <summary>
		/// DebuggerBrowsable Never keeps this computed property out of debugger variable windows,
		/// so expanding a color does not list or evaluate every swizzle. AggressiveInlining asks
		/// the JIT to inline the getter, so a call can reduce to the constructor call itself. Every
		/// property below repeats this pattern. Example with r 0.2, g 0.4, b 0.6, a 1.0: rgga
		/// passes (0.2, 0.4, 0.4, 1.0), so b is not used and g fills both middle slots.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rgga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, g, a);  }
		/// <summary>
		/// Copies g into all three leading arguments. With the example values it passes (0.4, 0.4,
		/// 0.4, 1.0), which makes the first three arguments equal.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ggga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, g, a);  }
		/// <summary>
		/// The getter copies components as they are and applies no clamping or checks of its own. A
		/// NaN or out-of-range value in b therefore reaches the first argument unchanged, as in
		/// (0.6, 0.4, 0.4, 1.0) for the example.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bgga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, g, a);  }
		/// <summary>
		/// Puts the receiver's a in both the first and last argument. With the example values it
		/// passes (1.0, 0.4, 0.4, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color agga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, g, a);  }
		/// <summary>
		/// A leading underscore puts the literal 0.0f in the first slot instead of reading a
		/// component, so the receiver's r has no effect. With the example values it passes (0.0,
		/// 0.4, 0.4, 1.0). This holds even when r is NaN or negative, because the zero is a
		/// constant and not derived from r.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _gga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, g, g, a);  }
		/// <summary>
		/// Starts a block of five whose second argument is b, while the first letter runs r, g, b,
		/// a, _ as in the block above. Compared with the plain r, g, b, a order, b and g trade
		/// places here: (0.2, 0.6, 0.4, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rbga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gbga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bbga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color abga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, g, a);  }
		/// <summary>
		/// Zero first, then b and g, giving (0.0, 0.6, 0.4, 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _bga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, b, g, a);  }
		/// <summary>
		/// Block whose second argument is the receiver's a. Alpha appears twice, in slots two and
		/// four, so raga gives (0.2, 1.0, 0.4, 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color raga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gaga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color baga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, g, a);  }
		/// <summary>
		/// Only g and a are read: a fills slots one, two and four. With a 0.5 and g 0.4 it passes
		/// (0.5, 0.5, 0.4, 0.5).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color aaga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _aga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, a, g, a);  }
		/// <summary>
		/// Block whose second argument is the constant 0.0f, so no component is read for that slot.
		/// With the example values r_ga passes (0.2, 0.0, 0.4, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color r_ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0.0f, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color g_ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0.0f, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color b_ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0.0f, g, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color a_ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0.0f, g, a);  }
		/// <summary>
		/// Two leading zeros leave only g and a from the receiver: (0.0, 0.0, 0.4, 1.0) for the
		/// example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color __ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, 0.0f, g, a);  }
		/// <summary>
		/// Start of the properties whose third argument is b, again grouped by second letter r, g,
		/// b, a, _. With the example values rrba passes (0.2, 0.2, 0.6, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rrba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, b, a);  }
		/// <summary>
		/// Swaps the first two components relative to plain order: (0.4, 0.2, 0.6, 1.0) for the
		/// example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color grba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color brba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color arba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _rba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, r, b, a);  }
		/// <summary>
		/// Passes r, g, b, a in the same order they are named. It therefore builds a new value from
		/// the receiver's own components instead of rearranging them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rgba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ggba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bgba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color agba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _gba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, g, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rbba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gbba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, b, a);  }
		/// <summary>
		/// b fills all three leading slots and a is kept: (0.6, 0.6, 0.6, 1.0) for the example
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bbba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color abba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _bba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, b, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color raba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gaba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, b, a);  }
		/// <summary>
		/// Alternates b and a across the four slots, giving (0.6, 1.0, 0.6, 1.0) for the example
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color baba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color aaba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _aba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, a, b, a);  }
		/// <summary>
		/// Second-slot zero block for the b ending; r_ba passes (0.2, 0.0, 0.6, 1.0) for the
		/// example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color r_ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0.0f, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color g_ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0.0f, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color b_ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0.0f, b, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color a_ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0.0f, b, a);  }
		/// <summary>
		/// Reads only b and a; the first two slots are constant zeros: (0.0, 0.0, 0.6, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color __ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, 0.0f, b, a);  }
		/// <summary>
		/// Start of the properties whose last two arguments are both the receiver's a, grouped by
		/// second letter as before. rraa gives (0.2, 0.2, 1.0, 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rraa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color graa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color braa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color araa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _raa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, r, a, a);  }
		/// <summary>
		/// Like plain order, except that the third slot takes a instead of b. With the example
		/// values it passes (0.2, 0.4, 1.0, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rgaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ggaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bgaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color agaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _gaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, g, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rbaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gbaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, a, a);  }
		/// <summary>
		/// With the example values it passes (0.6, 0.6, 1.0, 1.0); r and g are not read at all.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bbaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color abaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _baa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, b, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color raaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gaaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color baaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, a, a);  }
		/// <summary>
		/// Every argument is the receiver's a. With a 0.5 it passes (0.5, 0.5, 0.5, 0.5), and a NaN
		/// alpha would fill all four slots.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color aaaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, a, a);  }
		/// <summary>
		/// Zero in the first slot, then alpha three times: (0.0, 1.0, 1.0, 1.0) for the example
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _aaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, a, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color r_aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0.0f, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color g_aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0.0f, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color b_aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0.0f, a, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color a_aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, 0.0f, a, a);  }
		/// <summary>
		/// Two zeros then alpha twice, so only a is read: (0.0, 0.0, 1.0, 1.0) for the example
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color __aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, 0.0f, a, a);  }
		/// <summary>
		/// Start of the properties whose third argument is the constant 0.0f, so b is never read in
		/// this group. rr_a passes (0.2, 0.2, 0.0, 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rr_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, r, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gr_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, r, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color br_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, r, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ar_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, r, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _r_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, r, 0.0f, a);  }
		/// <summary>
		/// Keeps r and g in place and puts zero in the third slot instead of b: (0.2, 0.4, 0.0,
		/// 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rg_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, g, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gg_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, g, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bg_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, g, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ag_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, g, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _g_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, g, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color rb_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, b, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color gb_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, b, 0.0f, a);  }
		/// <summary>
		/// b fills the first two slots and the third is zero: (0.6, 0.6, 0.0, 1.0) for the example
		/// values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color bb_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, b, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ab_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, b, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _b_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, b, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ra_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, a, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ga_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, a, 0.0f, a);  }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color ba_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, a, 0.0f, a);  }
		/// <summary>
		/// Alpha fills slots one, two and four around a zero third slot: (1.0, 1.0, 0.0, 1.0) for
		/// the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color aa_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(a, a, 0.0f, a);  }
		/// <summary>
		/// Only a is read, placed in slots two and four, with zeros in slots one and three: (0.0,
		/// 1.0, 0.0, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color _a_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0.0f, a, 0.0f, a);  }
		/// <summary>
		/// Both middle slots are constant zeros, so only the first letter chooses a component. With
		/// the example values r__a passes (0.2, 0.0, 0.0, 1.0).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color r__a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(r, 0.0f, 0.0f, a);  }
		/// <summary>
		/// Same shape with g in front: (0.4, 0.0, 0.0, 1.0) for the example values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color g__a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(g, 0.0f, 0.0f, a);  }
		/// <summary>
		/// Same shape with b in front: (0.6, 0.0, 0.0, 1.0) for the example values. As with every
		/// getter here, b's value is copied as it is.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public readonly color b__a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(b, 0.0f, 0.0f, a);  }
	}
}
