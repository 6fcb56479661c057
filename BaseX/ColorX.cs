/*
 * Gives colorX a set of four-letter swizzle properties that rearrange its channels while keeping
 * its profile. Each getter asks the wrapped baseColor, a color, for the property of the same name,
 * stores that color in a local, and passes it by readonly reference to a colorX constructor
 * together with this value's profile. No getter touches shared state or depends on call order.
 * colorX is a readonly struct, so every read builds a fresh value and leaves the source unchanged.
 * Which channels a name picks is decided by the matching property on color, so changes to that
 * choice belong there rather than here.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct colorX: IEquatable<colorX>
	{
        #region 4-Dimensional Swizzles
        /// <summary>
        /// rbbr shows the shape every getter in this region repeats: read baseColor.rbbr into c,
        /// then wrap c with this value's profile. For a colorX whose profile is P, rbbr returns a
        /// colorX built from baseColor.rbbr and still tagged P. The getter itself does no
        /// conversion between profiles, so the rearranged channel values are handed to the
        /// constructor under the same profile as the source.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbbr; return new colorX(in c, profile); } }
		/// <summary>
		/// The local c is needed because an argument passed with the in modifier at the call site
		/// must be a variable. Writing in baseColor.gbbr directly would not compile, and dropping
		/// the modifier would pass the color by value instead of by readonly reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gbbr; return new colorX(in c, profile); } }
		/// <summary>
		/// DebuggerBrowsable set to Never hides these properties from debugger variable windows, so
		/// expanding a colorX while debugging does not list or evaluate every swizzle. It has no
		/// effect on what the getter returns at run time.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bbbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bbbr; return new colorX(in c, profile); } }
		/// <summary>
		/// AggressiveInlining asks the JIT to inline the getter, so a read of abbr can reduce to
		/// the color swizzle plus the constructor call at the call site. It is only a hint and
		/// never changes the result.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX abbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.abbr; return new colorX(in c, profile); } }
		/// <summary>
		/// Entries are ordered so the first letter cycles fastest through r, g, b, a and _, then
		/// the second letter, then the third, with the last letter held fixed. _bbr closes the
		/// cycle for second letter b and third letter b. Keeping this order makes each combination
		/// easy to find and a duplicate easy to see.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _bbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._bbr; return new colorX(in c, profile); } }
		/// <summary>
		/// From here the second letter moves from b to a while the first letter restarts at r. Each
		/// name must match a property that exists on color with the same spelling, or this getter
		/// will not compile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rabr; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gabr; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX babr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.babr; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aabr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aabr; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _abr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._abr; return new colorX(in c, profile); } }
		/// <summary>
		/// The second letter here is _, so the underscore sits in a middle position. This getter
		/// only forwards whatever color.r_br yields, so what an underscore means in a name is
		/// settled by color and not by this file.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r_br; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g_br; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b_br; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a_br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a_br; return new colorX(in c, profile); } }
		/// <summary>
		/// __br ends the run whose third letter is b; the entries after it restart both leading
		/// letters with third letter a.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX __br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.__br; return new colorX(in c, profile); } }
		/// <summary>
		/// rrar starts the run whose third letter is a: five second letters, each paired with the
		/// five first letters, for twenty-five getters ending at __ar.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rrar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rrar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX grar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.grar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX brar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.brar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX arar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.arar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _rar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._rar; return new colorX(in c, profile); } }
		/// <summary>
		/// rgar, like every getter here, returns a new value on each read. Since colorX is
		/// readonly, the read cannot change this instance, and two reads on the same value build
		/// their results from the same baseColor and profile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rgar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rgar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ggar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ggar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bgar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bgar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX agar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.agar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _gar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._gar; return new colorX(in c, profile); } }
		/// <summary>
		/// Swapping channels does not change which profile the numbers are taken in: rbar passes
		/// this instance's profile through unchanged, so the result and its source carry the same
		/// profile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gbar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bbar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bbar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX abar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.abar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _bar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._bar; return new colorX(in c, profile); } }
		/// <summary>
		/// raar has a in both middle positions; any repetition of a channel is produced by
		/// color.raar, and this getter only rewraps the color it returns.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX raar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.raar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gaar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gaar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX baar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.baar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aaar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aaar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _aar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._aar; return new colorX(in c, profile); } }
		/// <summary>
		/// r_ar through __ar finish the third-letter-a run with the second letter _, following the
		/// same first-letter cycle.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r_ar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g_ar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b_ar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a_ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a_ar; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX __ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.__ar; return new colorX(in c, profile); } }
		/// <summary>
		/// rr_r begins the run whose third letter is _, again twenty-five entries in the same
		/// first-then-second cycling order, ending at ___r.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rr_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rr_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gr_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gr_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX br_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.br_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ar_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ar_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _r_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._r_r; return new colorX(in c, profile); } }
		/// <summary>
		/// rg_r reads baseColor.rg_r once per call; nothing is cached, so each read calls that
		/// color property again and constructs a new colorX.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rg_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gg_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bg_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bg_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ag_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ag_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _g_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._g_r; return new colorX(in c, profile); } }
		/// <summary>
		/// The rb_r block follows the same cycle; a typo in any of these names shows up as a
		/// compile error against color rather than as a wrong channel at run time.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rb_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rb_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gb_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gb_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bb_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bb_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ab_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ab_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _b_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._b_r; return new colorX(in c, profile); } }
		/// <summary>
		/// ra_r uses the same two-step body; keeping the body identical across entries means every
		/// swizzle carries the profile the same way.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ra_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ra_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ga_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ga_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ba_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ba_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aa_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aa_r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _a_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._a_r; return new colorX(in c, profile); } }
		/// <summary>
		/// r__r has _ in both middle positions; as with the others, the getter passes the color
		/// from baseColor.r__r straight to the constructor with the current profile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r__r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r__r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g__r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g__r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b__r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b__r; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a__r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a__r; return new colorX(in c, profile); } }
		/// <summary>
		/// ___r ends the names whose last letter is r; after it the fourth letter changes to g and
		/// the whole cycle restarts from rrrg.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ___r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.___r; return new colorX(in c, profile); } }
		/// <summary>
		/// rrrg starts the names ending in g, ordered exactly like the names ending in r: first
		/// letter fastest, then second, then third.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rrrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rrrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX grrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.grrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX brrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.brrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX arrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.arrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _rrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._rrg; return new colorX(in c, profile); } }
		/// <summary>
		/// rgrg repeats the pair rg twice; the getter does not check or reject repeated letters, so
		/// any name color defines can appear here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rgrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rgrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ggrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ggrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bgrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bgrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX agrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.agrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _grg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._grg; return new colorX(in c, profile); } }
		/// <summary>
		/// rbrg and the entries after it keep third letter r and second letter b, cycling the first
		/// letter through r, g, b, a and _.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gbrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gbrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bbrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bbrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX abrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.abrg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _brg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._brg; return new colorX(in c, profile); } }
		/// <summary>
		/// rarg starts the second-letter-a group for third letter r and last letter g, again
		/// wrapping the matching color with this value's profile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rarg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rarg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX garg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.garg; return new colorX(in c, profile); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX barg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.barg; return new colorX(in c, profile); } }
		/// <summary>
		/// aarg is the last entry in this region. A swizzle added after it should keep the same
		/// order and the same body, reading the color into a local and passing it with in and the
		/// current profile, so it behaves like the rest.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aarg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aarg; return new colorX(in c, profile); } }
		#endregion
    }
}
