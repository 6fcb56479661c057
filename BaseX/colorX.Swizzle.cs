/*
 * Provides four-letter swizzle properties on colorX, each built the same way: the getter reads the
 * property of the same name on baseColor and passes that value, with this instance's profile, to a
 * new colorX. The getter does no arithmetic of its own, so which components end up in the result
 * is decided by the baseColor property it forwards to, and the profile is handed over as it stands
 * with no conversion in between. colorX is a readonly struct and each getter only reads baseColor
 * and profile, so no state changes and the getters can be called in any order and any number of
 * times.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics;

#pragma warning disable CS1591

namespace BaseX;

public readonly partial struct colorX
{
	#region Swizzle
	#region GBBB
	/// <summary>
	/// DebuggerBrowsableState.Never keeps this property out of the debugger's variable and watch
	/// views. With this many swizzle properties on one struct, listing them would bury the members
	/// that hold the color, and expanding a colorX would make the debugger run every getter, each
	/// building a fresh colorX.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gbbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gbbb; return new colorX(in bc, profile); } }
	/// <summary>
	/// The local bc exists because the constructor call uses the explicit in modifier, which needs
	/// a variable rather than the bare result of baseColor.bbbb. With in, the constructor gets a
	/// read-only reference to that local instead of its own copy of the struct.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bbbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bbbb; return new colorX(in bc, profile); } }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter at the call site, so reading abbb costs
	/// about as much as reading baseColor.abbb and calling the constructor directly. It is only a
	/// hint, and the result is the same whether or not the JIT inlines.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX abbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.abbb; return new colorX(in bc, profile); } }
	/// <summary>
	/// Names with an underscore get no special handling here: whatever baseColor._bbb yields is
	/// passed to the constructor unchanged, exactly as for the lettered names.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _bbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._bbb; return new colorX(in bc, profile); } }
	/// <summary>
	/// The getter passes the profile on without reading or changing it, so a color and any of its
	/// swizzles are built with the same profile. A caller that needs a different profile has to
	/// convert the result afterwards.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rabb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gabb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX babb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.babb; return new colorX(in bc, profile); } }
	/// <summary>
	/// Because colorX is readonly, reading aabb leaves the source color as it was. The swizzle
	/// exists only in the returned value, so code that wants to keep it must store the result.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX aabb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.aabb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _abb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._abb; return new colorX(in bc, profile); } }
	/// <summary>
	/// The only thing that differs between the getters in this region is the property name, which
	/// must match a property on baseColor. Adding or removing a getter such as r_bb therefore
	/// touches nothing else in colorX.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX r_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.r_bb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX g_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.g_bb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX b_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.b_bb; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX a_bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.a_bb; return new colorX(in bc, profile); } }
	/// <summary>
	/// Trace for a color c: c.__bb stores c.baseColor.__bb in bc, then returns new colorX(in bc,
	/// c.profile). c itself is not changed at either step.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX __bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.__bb; return new colorX(in bc, profile); } }
	/// <summary>
	/// For a given colorX the inputs to the constructor depend only on baseColor and profile, so
	/// repeated reads of rrab pass the same values each time, and callers need no caching or
	/// ordering around it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rrab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rrab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX grab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.grab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX brab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.brab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX arab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.arab; return new colorX(in bc, profile); } }
	/// <summary>
	/// _rab is built on the same path as the lettered names above it, with no checks or branches.
	/// Any validation of the swizzled value happens, if at all, inside the colorX constructor, not
	/// in the getter.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _rab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._rab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rgab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rgab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ggab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ggab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bgab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bgab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX agab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.agab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _gab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._gab; return new colorX(in bc, profile); } }
	/// <summary>
	/// rbab, like every getter here, returns a new colorX value rather than a reference into this
	/// instance. Changing the returned color, for instance through a with expression, cannot affect
	/// the color it came from.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rbab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gbab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bbab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bbab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX abab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.abab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _bab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._bab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX raab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.raab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gaab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gaab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX baab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.baab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX aaab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.aaab; return new colorX(in bc, profile); } }
	/// <summary>
	/// _aab reuses the same profile field as the others. If profile is ever made computed rather
	/// than stored, every getter in this region will evaluate it once per read.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _aab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._aab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX r_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.r_ab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX g_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.g_ab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX b_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.b_ab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX a_ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.a_ab; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX __ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.__ab; return new colorX(in bc, profile); } }
	/// <summary>
	/// From rr_b on, the names with an underscore in the third slot follow. They behave exactly
	/// like the entries above: one read of baseColor, one constructor call.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rr_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rr_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gr_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gr_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX br_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.br_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ar_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ar_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _r_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._r_b; return new colorX(in bc, profile); } }
	/// <summary>
	/// rg_b again passes bc with in. Removing the in modifier would still compile, but the struct
	/// would then be passed by value, which is the copy the local and the modifier are there to
	/// avoid.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rg_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gg_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bg_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bg_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ag_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ag_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _g_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._g_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rb_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gb_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bb_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bb_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ab_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ab_b; return new colorX(in bc, profile); } }
	/// <summary>
	/// _b_b hands its result to the constructor unchanged. The property's name is the only link to
	/// the baseColor member, so renaming a swizzle on baseColor needs the matching getter here
	/// renamed too.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _b_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._b_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ra_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ra_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ga_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ga_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ba_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ba_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX aa_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.aa_b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _a_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._a_b; return new colorX(in bc, profile); } }
	/// <summary>
	/// r__b keeps the same attributes as the others. Leaving DebuggerBrowsable off any one getter
	/// would make it the only swizzle listed in the debugger and run its getter on every
	/// inspection.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX r__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.r__b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX g__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.g__b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX b__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.b__b; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX a__b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.a__b; return new colorX(in bc, profile); } }
	/// <summary>
	/// ___b forwards to baseColor.___b like the rest. The getter adds nothing of its own, so its
	/// result carries only what that property supplies, wrapped with this color's profile.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ___b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.___b; return new colorX(in bc, profile); } }
	/// <summary>
	/// The entries ending in a start at rrra and run to the end of the region. They use the same
	/// pattern, so the remarks above about in, inlining and the profile apply to them unchanged.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rrra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rrra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX grra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.grra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX brra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.brra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX arra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.arra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _rra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._rra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rgra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rgra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX ggra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.ggra; return new colorX(in bc, profile); } }
	/// <summary>
	/// bgra is built no differently from its neighbours. Only baseColor.bgra decides what it holds;
	/// nothing in this getter treats it as a special ordering.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bgra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bgra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX agra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.agra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _gra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._gra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rbra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gbra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bbra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bbra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX abra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.abra; return new colorX(in bc, profile); } }
	/// <summary>
	/// _bra takes the underscore path like the other names with one, again with no branch. Whatever
	/// baseColor._bra gives is paired with the unchanged profile.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _bra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._bra; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX rara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.rara; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX gara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.gara; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX bara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.bara; return new colorX(in bc, profile); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX aara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor.aara; return new colorX(in bc, profile); } }
	/// <summary>
	/// _ara closes the region. A getter added after it must keep the same shape: read baseColor
	/// into a local, pass it with in together with profile, and carry the same two attributes, so
	/// that it behaves like the rest in the debugger and under the JIT.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public colorX _ara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var bc = baseColor._ara; return new colorX(in bc, profile); } }
	#endregion // GBBB
	#endregion
}
