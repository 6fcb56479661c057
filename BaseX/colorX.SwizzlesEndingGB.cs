/*
 * Declares a long run of read-only colorX properties, each named with four characters from r, g,
 * b, a and underscore, and all built the same way. Each getter reads the color member of the same
 * name from baseColor, holds it in a local, and passes it by in-reference, together with this
 * value's profile, to a colorX constructor. Nothing is written: the struct is readonly, so each
 * getter only reads baseColor and profile from the instance it is called on and returns a new
 * value. Which components end up where is decided by color's member of matching name; these
 * getters do no selection themselves.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using S = System;
using System.Runtime;

namespace BaseX
{
         public readonly partial struct colorX : IEquatable<colorX>
 {

 /// <summary>
 /// DebuggerBrowsable Never keeps each of these properties out of the debugger's variable views, so
 /// expanding a colorX there does not list or evaluate dozens of getters. AggressiveInlining asks
 /// the JIT to inline the getter, so a call can shrink to the color member access plus the
 /// constructor. The local c gives the in argument a named variable, so the constructor gets a
 /// read-only reference to that copy rather than to baseColor. profile is passed as read, and these
 /// getters do no conversion of their own.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ar_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ar_g; return new colorX(in c, profile); } }
 /// <summary>
 /// Entries follow a counting order: the first character steps fastest through r, g, b, a, _, then
 /// the second character advances, so five names share each second character. Scoring r=0, g=1,
 /// b=2, a=3, _=4, a name's place is first plus five times second. For example, ar_g scores 3+0=3
 /// and gb_g scores 1+10=11, so gb_g sits eight entries after ar_g, as it does here.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _r_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._r_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rg_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rg_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gg_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gg_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bg_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bg_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ag_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ag_g; return new colorX(in c, profile); } }
 /// <summary>
 /// Each line names the same member on both sides of the getter. A mismatch, such as _g_g reading
 /// baseColor._b_g, would still compile wherever the other member exists. It would then quietly
 /// return a different arrangement under this name, so copy-edited lines need checking against
 /// their own property name.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _g_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._g_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rb_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rb_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gb_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gb_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bb_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bb_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ab_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ab_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _b_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._b_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ra_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ra_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ga_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ga_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ba_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ba_g; return new colorX(in c, profile); } }
 /// <summary>
 /// A name that repeats a character, like aa_g, is handled exactly like its neighbours. This file
 /// adds no check or special case for repeated or underscore positions. Whatever the result holds
 /// comes from baseColor.aa_g.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aa_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aa_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _a_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._a_g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r__g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r__g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g__g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g__g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b__g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b__g; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a__g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a__g; return new colorX(in c, profile); } }
 /// <summary>
 /// ___g is the last name whose final two characters are _g, with score 4+20=24 in the counting
 /// order. The next entry changes the last character to b and the third to r, and restarts the
 /// first two characters at rr.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ___g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.___g; return new colorX(in c, profile); } }
 /// <summary>
 /// From here to the end, every name ends in b. The third character then holds r for twenty-five
 /// entries, through __rb. Next it holds g for twenty-five entries, through __gb, and then b up to
 /// rbbb. Within each run of twenty-five, the first-plus-five-times-second scoring gives each
 /// name's place.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rrrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rrrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX grrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.grrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX brrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.brrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX arrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.arrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _rrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._rrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rgrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rgrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ggrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ggrb; return new colorX(in c, profile); } }
 /// <summary>
 /// Worked example of the scoring in this run: bgrb has first b=2 and second g=1, giving 2+5=7. It
 /// is therefore the seventh entry after rrrb, which scores 0.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bgrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bgrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX agrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.agrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _grb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._grb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gbrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gbrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bbrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bbrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX abrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.abrb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _brb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._brb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rarb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rarb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX garb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.garb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX barb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.barb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aarb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aarb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _arb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._arb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r_rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r_rb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g_rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g_rb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b_rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b_rb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a_rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a_rb; return new colorX(in c, profile); } }
 /// <summary>
 /// __rb scores 4+20=24, the last place in the run whose third character is r. The following entry
 /// starts the run whose third character is g.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX __rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.__rb; return new colorX(in c, profile); } }
 /// <summary>
 /// This run repeats the same twenty-five first-and-second pairs as the rb run, from rr to __. Only
 /// the third character changes, so rrgb here lines up with rrrb there.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rrgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rrgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX grgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.grgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX brgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.brgb; return new colorX(in c, profile); } }
 /// <summary>
 /// argb is built exactly like its neighbours. It forwards to baseColor.argb and returns a colorX
 /// carrying this value's profile, not an integer or any packed form.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX argb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.argb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _rgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._rgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rggb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gggb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bggb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aggb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _ggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._ggb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gbgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gbgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bbgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bbgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX abgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.abgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _bgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._bgb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ragb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ragb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX gagb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.gagb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bagb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bagb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX aagb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.aagb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _agb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._agb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX r_gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.r_gb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX g_gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.g_gb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX b_gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.b_gb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX a_gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.a_gb; return new colorX(in c, profile); } }
 /// <summary>
 /// __gb closes the g run at score 24. The next entry moves the third character to b, and the first
 /// two characters start again at rr.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX __gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.__gb; return new colorX(in c, profile); } }
 /// <summary>
 /// The bb run follows the same order, rrbb scoring 0, but in this file it stops at rbbb. A new
 /// name added here should go at its scored place so the sequence stays searchable.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rrbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rrbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX grbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.grbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX brbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.brbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX arbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.arbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _rbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._rbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rgbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rgbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX ggbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.ggbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX bgbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.bgbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX agbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.agbb; return new colorX(in c, profile); } }
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX _gbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor._gbb; return new colorX(in c, profile); } }
 /// <summary>
 /// rbbb scores 0+5×2=10 and is the last entry of this run and of the struct body shown. Like every
 /// getter above, it returns a new colorX whose profile is the same value this instance holds.
 /// </summary>
 [DebuggerBrowsable(DebuggerBrowsableState.Never)] public colorX rbbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { color c = baseColor.rbbb; return new colorX(in c, profile); } }
    }
}
