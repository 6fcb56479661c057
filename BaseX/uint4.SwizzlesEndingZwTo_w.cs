/*
 * Supplies part of the swizzle properties of uint4. Each is a read-only getter that builds a new
 * uint4 by copying the current x, y, z and w components into a chosen order, with an underscore in
 * a name putting a literal 0 in that slot. In every getter here the fourth slot is w, while the
 * third slot is z, w or 0, which groups the properties into three runs of the same shape. No state
 * is shared or changed: the struct is readonly, so each call returns a fresh value, leaves the
 * source as it was, and calls may come in any order. Each getter is hidden from debugger views and
 * from System.Text.Json, and is marked for aggressive inlining so it costs about as much as
 * calling the constructor directly.
 */
using System;
using System.Buffers;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
	public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable
	{
		/// <summary>
		/// Name letters map left to right onto the constructor's four arguments: yxzw swaps the
		/// first two components and keeps z and w, so (1, 2, 3, 4) gives (2, 1, 3, 4).
		/// DebuggerBrowsable Never stops the debugger from listing and evaluating this getter each
		/// time a uint4 is inspected, and JsonIgnore keeps its derived result out of
		/// System.Text.Json output.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, z, w); }
		/// <summary>
		/// A component may appear more than once; zxzw reads z twice, so (1, 2, 3, 4) gives (3, 1,
		/// 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, z, w); }
		/// <summary>
		/// The leading underscore puts a constant 0 in the first slot instead of reading a field:
		/// _xzw on (1, 2, 3, 4) gives (0, 1, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, z, w); }
		/// <summary>
		/// xyzw keeps every component in its own slot, so it returns a uint4 equal to the source;
		/// as with every getter here, the result is a new value, not a reference to the original.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, z, w); }
		/// <summary>
		/// This property lists its two attributes in the opposite order from its neighbours;
		/// attribute order has no effect on their meaning, so both orders behave the same.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, z, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, z, w); }
		/// <summary>
		/// An underscore in the second position zeroes that slot: x_zw on (1, 2, 3, 4) gives (1, 0,
		/// 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, z, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, z, w); }
		/// <summary>
		/// __zw clears the first two slots and leaves z and w where they are, so (1, 2, 3, 4) gives
		/// (0, 0, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, z, w); }
		/// <summary>
		/// From here the third slot reads w instead of z, so z can reach the result only through
		/// the first two slots: xxww on (1, 2, 3, 4) gives (1, 1, 4, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, w, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, w, w); }
		/// <summary>
		/// None of these getters does any arithmetic, so every uint from 0 to uint.MaxValue passes
		/// through unchanged, with no overflow or rounding: xyww on (1, 2, 3, 4) gives (1, 2, 4,
		/// 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, w, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, w, w); }
		/// <summary>
		/// zzww takes z twice and w twice, giving (3, 3, 4, 4) for (1, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, w, w); }
		/// <summary>
		/// wwww copies w into all four slots, giving (4, 4, 4, 4) for (1, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, w, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, w, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, w, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, w, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, w, w); }
		/// <summary>
		/// __ww keeps only w, duplicated into the last two slots, giving (0, 0, 4, 4) for (1, 2, 3,
		/// 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, w, w); }
		/// <summary>
		/// From here the third slot is always the constant 0 and the fourth stays w: xx_w on (1, 2,
		/// 3, 4) gives (1, 1, 0, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, 0, w); }
		/// <summary>
		/// _x_w zeroes both the first and third slots while x moves into the second, giving (0, 1,
		/// 0, 4) for (1, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, 0, w); }
		/// <summary>
		/// xw_w reads w twice, once into the second slot and once into the fourth, giving (1, 4, 0,
		/// 4) for (1, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, 0, w); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, 0, w); }
		/// <summary>
		/// _w_w places w in the second and fourth slots with zeros between, giving (0, 4, 0, 4) for
		/// (1, 2, 3, 4).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, 0, w); }
		/// <summary>
		/// x__w keeps x first and w last with both middle slots cleared, giving (1, 0, 0, 4) for
		/// (1, 2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, 0, w); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public uint4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, 0, w); }
		/// <summary>
		/// ___w keeps w alone in its own slot with the other three set to 0, so (1, 2, 3, 4) gives
		/// (0, 0, 0, 4); the result depends only on w, and any values of x, y and z give the same
		/// vector.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
				[JsonIgnore]
		public uint4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, 0, w); }
	}
}
