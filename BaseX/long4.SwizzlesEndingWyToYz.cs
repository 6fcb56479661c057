/*
 * Builds reordered copies of a four-component long vector. Each read-only property reads some of
 * the members x, y, z and w and passes them to the long4 constructor in the order its four-letter
 * name spells. An underscore in the name becomes the literal 0L in that slot. The names here end
 * in y (first block) or z (second block), so the last constructor argument is y or z. The getters
 * share no state and change nothing, so they can be read in any order and any number of times.
 */
using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Buffers;
using System.Numerics;

namespace BaseX;

public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
{
	/// <summary>
	/// DebuggerBrowsable Never keeps the debugger from listing and evaluating every swizzle when a
	/// long4 is inspected. JsonIgnore stops System.Text.Json from writing each public swizzle as an
	/// extra member next to the vector's own data. Example: for x=1, y=2, z=3, w=4, yzwy yields (2,
	/// 3, 4, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, w, y); }
	/// <summary>
	/// A component may appear more than once: with x=1, y=2, z=3, w=4, zzwy passes (3, 3, 4, 2).
	/// There is no setter, so a swizzle can be read but never assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, w, y); }
	/// <summary>
	/// A leading underscore puts 0L in the first slot instead of a component. With x=1, y=2, z=3,
	/// w=4, _zwy gives (0, 3, 4, 2). The typed literal 0L matches the long parameters directly.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, w, y); }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter, so reading a swizzle can reduce to a
	/// constructor call at the call site. It is a hint, not a guarantee.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, w, y); }
	/// <summary>
	/// Three copies of w and then y: for x=1, y=2, z=3, w=4 this is (4, 4, 4, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, w, y); }
	/// <summary>
	/// Here the underscore sits in the second slot, so the second argument is 0L while x, w and y
	/// fill the others in name order.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, w, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, w, y); }
	/// <summary>
	/// Two leading underscores zero the first two slots and keep only w and y: with w=4, y=2 the
	/// result is (0, 0, 4, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, w, y); }
	/// <summary>
	/// From here to ___y the third slot is 0L rather than a component, while the first two letters
	/// still vary over x, y, z, w and zero. With x=1, y=2 this gives (1, 1, 0, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, 0L, y); }
	/// <summary>
	/// Zeros alternate with components: _x_y with x=1, y=2 gives (0, 1, 0, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, 0L, y); }
	/// <summary>
	/// Reading the getter does not alter the source vector: the struct is readonly, and the result
	/// is a separate long4 built from copied values. With y=2 this gives (2, 2, 0, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, 0L, y); }
	/// <summary>
	/// _y_y repeats y in the even slots and zero in the odd ones: with y=2 the result is (0, 2, 0,
	/// 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, 0L, y); }
	/// <summary>
	/// Two zeros in the middle: x__y keeps only the outer components, so x=1, y=2 gives (1, 0, 0,
	/// 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, 0L, y); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, 0L, y); }
	/// <summary>
	/// Only y survives, in the last slot: for x=1, y=2, z=3, w=4 this yields (0, 0, 0, 2). If y is
	/// 0, every component of the result is 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, 0L, y); }
	/// <summary>
	/// From here on the last argument is z instead of y. For x=1, z=3, xxxz passes (1, 1, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, x, z); }
	/// <summary>
	/// xzxz repeats the pair x, z: with x=1, z=3 the result is (1, 3, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, x, z); }
	/// <summary>
	/// The underscore is again in the second slot, so x_xz with x=1, z=3 passes (1, 0, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, x, z); }
	/// <summary>
	/// __xz keeps x and z in the upper two slots and zeros the rest: x=1, z=3 gives (0, 0, 1, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, x, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, z); }
	/// <summary>
	/// wxyz moves each component one slot right and wraps w to the front: (1, 2, 3, 4) becomes (4,
	/// 1, 2, 3). No arithmetic is done, so no value can overflow; even long.MinValue and
	/// long.MaxValue are passed through unchanged.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, z); }
	/// <summary>
	/// _xyz shifts x, y and z one slot right, drops w and fills the first slot with zero: (1, 2, 3,
	/// 4) becomes (0, 1, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, z); }
	/// <summary>
	/// Three copies of y and then z: with y=2, z=3 this gives (2, 2, 2, 3).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, z); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, y, z); }
	/// <summary>
	/// The last swizzle declared here, xzyz, yields (1, 3, 2, 3) for x=1, y=2, z=3. Like every
	/// getter above, it builds a new long4 and has no side effects.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public long4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, z); }
}
