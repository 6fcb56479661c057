/*
 * Builds reordered copies of a four-component unsigned 64-bit vector, where each property name
 * spells which source component goes into each output slot, in x, y, z, w order. A letter copies
 * that component and an underscore puts a zero there. Every property in this group ends in z or w,
 * so the last slot is always filled from z or from w. Each getter reads only the stored components
 * and passes four values to the constructor, so the source is never changed and no property
 * depends on another or on call order.
 */
using System;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Converters;
using System.Diagnostics;
using System.Text.Json.Serialization;
using T = System.UInt64;
using bool4 = BaseX.bool4;
using bool3 = BaseX.bool3;
using bool2 = BaseX.bool2;
using float4 = BaseX.float4;
using float3 = BaseX.float3;
using float2 = BaseX.float2;
using int4 = BaseX.int4;
using int3 = BaseX.int3;
using int2 = BaseX.int2;
using double4 = BaseX.double4;
using double3 = BaseX.double3;
using double2 = BaseX.double2;
using byte4 = BaseX.byte4;
using byte3 = BaseX.byte3;
using byte2 = BaseX.byte2;

namespace BaseX;

public readonly partial struct ulong4 : IVector<T>, IVector, IEquatable<ulong4>, IFormattable
{
	// Swizzle properties
	// Length 4
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, w, w, z); }
	/// <summary>
	/// Taking v = (1, 2, 3, 4), x_wz gives (1, 0, 4, 3): x is kept, the y slot becomes zero, and
	/// the last two slots hold w then z, swapped from their usual order.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 x_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, (ulong)0, w, z); }
	/// <summary>
	/// The cast types each zero literal as ulong, so the constructor call receives four values of
	/// the component type T. Because ulong4 is a struct, each getter returns a new value and makes
	/// no heap allocation.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 y_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, (ulong)0, w, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 z_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, (ulong)0, w, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, (ulong)0, w, z); }
	/// <summary>
	/// With two underscores, only the swapped w and z pair survives: (1, 2, 3, 4) becomes (0, 0, 4,
	/// 3).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, (ulong)0, w, z); }
	/// <summary>
	/// A new run starts here, with a zero in the third slot and z in the fourth. The first letter
	/// cycles fastest through x, y, z, w and underscore, then the second letter advances, so a
	/// wanted name can be found by that order.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, x, (ulong)0, z); }
	/// <summary>
	/// xy_z keeps x and y in place but clears the z slot and moves z into the last slot, so (1, 2,
	/// 3, 4) becomes (1, 2, 0, 3). Code that reads the result's z gets zero, not the source z.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, y, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, (ulong)0, z); }
	/// <summary>
	/// A component may appear more than once. zz_z on (1, 2, 3, 4) gives (3, 3, 0, 3), with three
	/// copies of z and nothing from x, y or w.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, (ulong)0, z); }
	/// <summary>
	/// _z_z puts z in the second and fourth slots and zero elsewhere: (0, 3, 0, 3).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, z, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, (ulong)0, z); }
	/// <summary>
	/// The source w lands in the y slot and the source z in the w slot, giving (0, 4, 0, 3) for (1,
	/// 2, 3, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, w, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, (ulong)0, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, (ulong)0, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, (ulong)0, (ulong)0, z); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, (ulong)0, (ulong)0, z); }
	/// <summary>
	/// Only z survives, and it sits in the last slot, so (1, 2, 3, 4) gives (0, 0, 0, 3). The
	/// result is the zero vector only when the source z is zero.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, (ulong)0, (ulong)0, z); }
	/// <summary>
	/// The w-ending run begins here and covers names with no underscore in the third slot. xxxw
	/// copies x into the first three slots: (1, 2, 3, 4) becomes (1, 1, 1, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, x, w); }
	/// <summary>
	/// The leading underscore clears only the first slot, so the result is (0, 1, 1, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, x, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, w); }
	/// <summary>
	/// zyxw reverses the first three components and leaves w unchanged: (1, 2, 3, 4) becomes (3, 2,
	/// 1, 4). Reading zyxw again on that result gives back the source, because the reversal undoes
	/// itself.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, y, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, z, x, w); }
	/// <summary>
	/// The x and w pair repeats, so (1, 2, 3, 4) becomes (1, 4, 1, 4), and the source y and z are
	/// dropped.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, w, x, w); }
	/// <summary>
	/// The zero in the y slot comes from the constant, not from y, so y_xw and x_xw differ only in
	/// their first slot, for example (2, 0, 1, 4) against (1, 0, 1, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, (ulong)0, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, (ulong)0, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, (ulong)0, x, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, (ulong)0, x, w); }
	/// <summary>
	/// __xw keeps only x and w, moved into the last two slots: (0, 0, 1, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, (ulong)0, x, w); }
	/// <summary>
	/// From here the third slot is filled from y instead of x, and the first two letters go through
	/// the same cycle as before.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, x, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, w); }
	/// <summary>
	/// y is copied into the first three slots and w is kept, so (1, 2, 3, 4) gives (2, 2, 2, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, y, y, w); }
	/// <summary>
	/// xzyw swaps the middle pair and keeps x and w in place: (1, 3, 2, 4). Reading it twice gives
	/// back the source.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, y, w); }
	/// <summary>
	/// The first slot is zero, then z and y, then w: (0, 3, 2, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4((ulong)0, z, y, w); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, y, w); }
	/// <summary>
	/// Taking v = (1, 2, 3, 4), ywyw gives (2, 4, 2, 4), with y and w each appearing twice.
	/// JsonIgnore keeps this property out of JSON output. Without it, a serializer would step into
	/// the returned ulong4, whose own properties return more ulong4 values, and it would keep
	/// nesting until a depth limit stopped it. DebuggerBrowsable Never keeps these derived values
	/// out of the debugger's variable view.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public ulong4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, y, w); }
}
