/*
 * Gives the color struct read-only swizzle properties. Each one builds a new color from this
 * instance's r, g, b and a in the order its name spells, and an underscore in the name puts the
 * literal 0f in that slot. Every getter only reads components and calls the four-argument
 * constructor, so calls share no state and can run in any order. The properties come in runs that
 * share their last two letters. In most runs of five, the first letter moves through r, g, b, a
 * and then underscore while the second letter stays fixed. Every property is hidden from the
 * debugger's variable views and marked for aggressive inlining.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct color : IEquatable<color>
{
	/// <summary>
	/// The second slot is 0f throughout this run of five. With sample values r=0.2, g=0.4, b=0.6,
	/// a=1, this getter passes (0.2, 0f, 1, 0.4), so alpha goes third and green fourth in argument
	/// order.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color r_ag
	{
		// AggressiveInlining is only a hint to the JIT. Removing it could change speed but not the
		// returned value, because the getter has no side effects.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// Builds a fresh color instead of changing this one. The struct is readonly, so the
			// getter cannot write r, g, b or a, and repeated reads of one instance give the same
			// components.
			return new color(r, 0f, a, g);
		}
	}

	/// <summary>
	/// DebuggerBrowsableState.Never keeps this property out of debugger variable windows, so
	/// inspecting a color shows its own members rather than every swizzle.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color g_ag
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, 0f, a, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color b_ag
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, 0f, a, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color a_ag
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, 0f, a, g);
		}
	}

	/// <summary>
	/// The leading underscore puts 0f in the first slot as well, so only alpha and green survive:
	/// a=1 and g=0.4 yield (0f, 0f, 1, 0.4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color __ag
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, 0f, a, g);
		}
	}

	/// <summary>
	/// From here through ___g, the third argument is the constant 0f and the fourth is green, while
	/// the first two letters vary.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rr_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// With r=0.2 and g=0.4 this gives (0.2, 0.2, 0f, 0.4). Red is read twice because a
			// swizzle may repeat a component.
			return new color(r, r, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gr_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, r, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color br_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, r, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ar_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, r, 0f, g);
		}
	}

	/// <summary>
	/// An underscore in first place is not a component read; it becomes the literal 0f argument.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _r_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, r, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rg_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, g, 0f, g);
		}
	}

	/// <summary>
	/// gg_g repeats green in three of the four slots: g=0.4 gives (0.4, 0.4, 0f, 0.4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gg_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, g, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bg_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, g, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ag_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, g, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _g_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, g, 0f, g);
		}
	}

	/// <summary>
	/// The second letter is now b, so each getter in this run reads blue into the second argument
	/// and green into the fourth.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rb_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, b, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gb_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, b, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bb_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, b, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ab_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, b, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _b_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, b, 0f, g);
		}
	}

	/// <summary>
	/// The second letter is now a, which moves alpha into the second argument. For example, ra_g
	/// with r=0.2, a=1, g=0.4 gives (0.2, 1, 0f, 0.4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ra_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, a, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ga_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, a, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ba_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, a, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color aa_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, a, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _a_g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, a, 0f, g);
		}
	}

	/// <summary>
	/// With a double underscore, both the second and third arguments are 0f, leaving only the first
	/// letter's component and green.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color r__g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, 0f, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color g__g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, 0f, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color b__g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, 0f, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color a__g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, 0f, 0f, g);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ___g
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// Every slot but the last is zero, so ___g isolates green: g=0.4 gives (0f, 0f, 0f,
			// 0.4), and a color with g=0 comes back all zeros.
			return new color(0f, 0f, 0f, g);
		}
	}

	/// <summary>
	/// The next run ends in rb: red is third and blue fourth for every getter through __rb. For
	/// example, rrrb with r=0.2 and b=0.6 passes (0.2, 0.2, 0.2, 0.6).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rrrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, r, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color grrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, r, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color brrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, r, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color arrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, r, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _rrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, r, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rgrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// rgrb keeps red and green in the first two slots but puts red third and blue fourth:
			// (0.2, 0.4, 0.2, 0.6) for the sample values.
			return new color(r, g, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ggrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, g, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bgrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, g, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color agrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, g, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _grb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, g, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rbrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// rbrb repeats the red, blue pair twice: (0.2, 0.6, 0.2, 0.6).
			return new color(r, b, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gbrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, b, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bbrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, b, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color abrb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, b, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _brb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, b, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rarb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, a, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color garb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, a, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color barb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, a, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color aarb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, a, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _arb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, a, r, b);
		}
	}

	/// <summary>
	/// The second slot is 0f in this run, the same shape as the r_ag run but ending in red then
	/// blue.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color r_rb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, 0f, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color g_rb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, 0f, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color b_rb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, 0f, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color a_rb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, 0f, r, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color __rb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, 0f, r, b);
		}
	}

	/// <summary>
	/// From here the last two letters are gb: green third and blue fourth.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rrgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, r, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color grgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, r, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color brgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, r, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color argb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// argb moves alpha to the front and shifts red, green and blue back one place: with
			// the sample values it passes (1, 0.2, 0.4, 0.6). This only reorders the values;
			// nothing is scaled or packed into an integer.
			return new color(a, r, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _rgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// _rgb drops alpha from the result and gives (0f, 0.2, 0.4, 0.6). The leading zero is
			// a literal, not a read of a.
			return new color(0f, r, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rggb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, g, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gggb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// gggb gives three greens and a blue: (0.4, 0.4, 0.4, 0.6).
			return new color(g, g, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bggb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, g, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color aggb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, g, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _ggb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, g, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rbgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, b, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gbgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, b, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bbgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, b, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color abgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, b, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _bgb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, b, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ragb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, a, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gagb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, a, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bagb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, a, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color aagb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, a, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _agb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, a, g, b);
		}
	}

	/// <summary>
	/// The second slot is 0f again, with green third and blue fourth.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color r_gb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, 0f, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color g_gb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, 0f, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color b_gb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, 0f, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color a_gb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, 0f, g, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color __gb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// __gb keeps only green and blue, in the last two slots: (0f, 0f, 0.4, 0.6).
			return new color(0f, 0f, g, b);
		}
	}

	/// <summary>
	/// This run ends in bb, so blue fills both the third and fourth arguments.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rrbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, r, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color grbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, r, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color brbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, r, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color arbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, r, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _rbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(0f, r, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rgbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// rgbb keeps red, green and blue in the first three slots and copies blue, not alpha,
			// into the fourth: (0.2, 0.4, 0.6, 0.6).
			return new color(r, g, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color ggbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, g, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color bgbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(b, g, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color agbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(a, g, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color _gbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			// _gbb starts with the literal 0f, followed by green and two blues: (0f, 0.4, 0.6,
			// 0.6).
			return new color(0f, g, b, b);
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color rbbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(r, b, b, b);
		}
	}

	/// <summary>
	/// gbbb puts green first and then blue three times: (0.4, 0.6, 0.6, 0.6) for the sample values.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public color gbbb
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			return new color(g, b, b, b);
		}
	}
}
