/*
 * Exposes three-component swizzle properties on colorX. Each property reads the member of the same
 * name on baseColor and passes the result to a float3 constructor, so colorX adds no component
 * logic of its own here. Every getter is stateless, reads only baseColor and recomputes its result
 * on each access, which fits a readonly struct. The properties are hidden from debugger variable
 * views and marked for aggressive inlining. This part of the partial struct holds only these
 * forwarding members.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct colorX : IEquatable<colorX>
{
	/// <summary>
	/// The eight names in this first group all end in the letter a. Each name is passed through
	/// unchanged, so any added or renamed property needs a baseColor member with exactly that name,
	/// or it will not compile.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 baa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.baa); }
	/// <summary>
	/// aaa forwards to baseColor.aaa like its neighbours, and no component is picked or reordered
	/// inside colorX itself.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 aaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.aaa); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 _aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._aa); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 r_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.r_a); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 g_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.g_a); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 b_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.b_a); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 a_a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.a_a); }
	/// <summary>
	/// __a closes the a-ending group. Its result, like every other here, depends only on what
	/// baseColor returns for the matching name.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 __a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.__a); }

	/// <summary>
	/// The twenty names in this group end in an underscore. The first two characters vary while the
	/// last stays fixed, in runs of five that share a middle character.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 rr_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rr_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 gr_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gr_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 br_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.br_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ar_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ar_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 _r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._r_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 rg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rg_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 gg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gg_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 bg_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.bg_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ag_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ag_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 _g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._g_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 rb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rb_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 gb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gb_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 bb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.bb_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ab_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 _b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._b_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ra_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ga_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 ba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ba_); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 aa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.aa_); }
	/// <summary>
	/// _a_ ends the run of underscore-ending names whose middle character is a, mirroring _r_, _g_
	/// and _b_ above.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 _a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._a_); }

	/// <summary>
	/// This last group of four keeps the final two characters as underscores and varies only the
	/// first, through r, g, b and a.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 r__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.r__); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 g__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.g__); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 b__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.b__); }
	/// <summary>
	/// a__ is the last forwarding property. A swizzle that exists on baseColor is not reachable
	/// through colorX until a matching property like these is added to one of the groups.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float3 a__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.a__); }
}
