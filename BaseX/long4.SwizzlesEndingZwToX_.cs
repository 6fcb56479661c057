/*
 * Adds to long4 a block of read-only swizzle properties, each named by four characters taken from
 * x, y, z, w and the underscore. Every getter passes the members its name spells, in the same
 * left-to-right order, to the four-argument long4 constructor, and each underscore passes the
 * literal 0 instead of a member. None of the getters writes to the struct, which is readonly, so
 * reading one leaves the source value unchanged and returns a separate long4. The entries run with
 * the first character cycling fastest through x, y, z, w, _, then the second, then the third, then
 * the fourth; keep that order when adding or finding one.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct long4 : IVector<long>, IEquatable<long4>, IFormattable
{
	/// <summary>
	/// The DebuggerBrowsable Never setting keeps this swizzle, like every other one here, out of
	/// debugger variable windows, where each would otherwise show up as another expandable long4.
	/// JsonIgnore keeps System.Text.Json from writing it. Each swizzle is itself a long4 carrying
	/// the same swizzles, so serializing them would nest without end until the serializer's depth
	/// limit stopped it with an error.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, z, w); } }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter, so a read such as v.zzzw can cost no
	/// more than the constructor call itself. With x 1, y 2, z 3 and w 4, this getter passes 3, 3,
	/// 3, 4, repeating z three times.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, z, w); } }
	/// <summary>
	/// The leading underscore makes the first argument the constant 0 rather than any member. With
	/// z 3 and w 4, _zzw passes 0, 3, 3, 4 whatever x holds.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, z, z, w); } }
	/// <summary>
	/// Here the second character moves to w and the first cycles again from x. With x 1, w 4 and z
	/// 3, xwzw passes 1, 4, 3, 4, so w appears in second and fourth place.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, z, w); } }
	/// <summary>
	/// zwzw passes the pair z, w twice: 3, 4, 3, 4 for z 3 and w 4.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, z, w); } }
	/// <summary>
	/// With w 4 and z 3, _wzw passes 0, 4, 3, 4, and neither x nor y takes any part.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, w, z, w); } }
	/// <summary>
	/// With the underscore in second place, this group of five zeroes the second argument. For
	/// example, x_zw with x 1 passes 1, 0, 3, 4.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0, z, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0, z, w); } }
	/// <summary>
	/// __zw zeroes both leading arguments and keeps only z and w, in order: 0, 0, 3, 4 for z 3 and
	/// w 4.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, 0, z, w); } }
	/// <summary>
	/// Here the third character changes from z to w, which opens the ww group. The first two
	/// characters run through all twenty-five pairs drawn from x, y, z, w and _ before the third
	/// character moves on again.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, x, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, w, w); } }
	/// <summary>
	/// With y 2 and w 4, _yww passes 0, 2, 4, 4.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, y, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, w, w); } }
	/// <summary>
	/// zzww doubles each of z and w where it stands, giving 3, 3, 4, 4, whereas zwzw interleaves
	/// them.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, z, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, w, w); } }
	/// <summary>
	/// wwww passes w to all four arguments, so every argument carries the same value, such as 4, 4,
	/// 4, 4 for w 4.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, w, w); } }
	/// <summary>
	/// _www differs from wwww only in its first argument, which is 0 instead of w.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, w, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0, w, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0, w, w); } }
	/// <summary>
	/// __ww passes 0, 0, w, w. With w at long.MaxValue it passes 0, 0, 9223372036854775807,
	/// 9223372036854775807 unchanged, because no getter here does arithmetic and so none can
	/// overflow.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, 0, w, w); } }
	/// <summary>
	/// The third character becomes the underscore here, so every getter in this group of
	/// twenty-five passes 0 as its third argument and w as its fourth.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, 0, w); } }
	/// <summary>
	/// _x_w has two underscores and passes 0, x, 0, w. Each underscore turns into 0 by itself,
	/// whatever letters stand around it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, x, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, y, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, z, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, z, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, z, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, z, 0, w); } }
	/// <summary>
	/// With x 1 and w 4, xw_w passes 1, 4, 0, 4, so w appears on both sides of the zero.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, w, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, w, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, w, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, w, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, w, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, 0, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, 0, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, 0, 0, w); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, 0, 0, w); } }
	/// <summary>
	/// ___w passes 0, 0, 0, w and is the only entry in its group that reads a single member.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, 0, 0, w); } }
	/// <summary>
	/// The fourth character becomes the underscore from here on, so these getters pass 0 as the
	/// last argument instead of w. With x 1, xxx_ passes 1, 1, 1, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, x, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(y, y, x, 0); } }
	/// <summary>
	/// zyx_ reverses the order of the first three members: with x 1, y 2 and z 3 it passes 3, 2, 1,
	/// 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(z, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(w, y, x, 0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(0, y, x, 0); } }
	/// <summary>
	/// xzx_ repeats x in the first and third arguments with z between them, passing 1, 3, 1, 0 for
	/// x 1 and z 3.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), System.Text.Json.Serialization.JsonIgnore] public long4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new(x, z, x, 0); } }
}
