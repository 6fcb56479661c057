/*
 * Extends the four-component int vector with read-only swizzle properties, each returning a new
 * int4 built from the receiver's x, y, z and w. A property name spells the result's components in
 * order: a letter copies that source component, and an underscore puts a literal 0 in that slot.
 * Getters only read the receiver and construct a fresh value, so the readonly struct is never
 * changed and swizzles can be chained, for example v.zzwy.xw_y. Every property here is marked
 * JsonIgnore, so serialized output carries only the real components and not these derived values.
 * Each is also hidden from debugger views and marked for aggressive inlining, which asks the JIT
 * to replace the call with the constructor.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
	/// <summary>
	/// a vector of four 32-bit int components
	/// </summary>
	public readonly partial struct int4 : IVector<int>
	{
		/// <summary>
		/// Swizzles may repeat a component, so they are not limited to permutations; with v = (1,
		/// 2, 3, 4), zzwy reads z twice and gives (3, 3, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, w, y); } }
		/// <summary>
		/// Only the first slot differs from the line above: w replaces z, so (1, 2, 3, 4) gives (4,
		/// 3, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, w, y); } }
		/// <summary>
		/// The leading underscore is the constant 0, not a copy of x, so (1, 2, 3, 4) gives (0, 3,
		/// 4, 2) whatever x holds.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, w, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, w, y); } }
		/// <summary>
		/// The two attributes are written in either order across these lines; both forms attach the
		/// same JsonIgnore and DebuggerBrowsable attributes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, w, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, w, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, w, y); } }
		/// <summary>
		/// Zero first, then w twice and y last: (1, 2, 3, 4) gives (0, 4, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, w, y); } }
		/// <summary>
		/// An underscore in the second slot zeroes only that slot: (1, 2, 3, 4) gives (1, 0, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, w, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, w, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, w, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, w, y); } }
		/// <summary>
		/// With both leading slots zeroed only w and y survive, so (1, 2, 3, 4) gives (0, 0, 4, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, w, y); } }
		/// <summary>
		/// From here the third slot is 0 and the last slot stays y. Within each run the first slot
		/// cycles x, y, z, w, _ fastest, then the second slot advances, which is how a given name
		/// can be found in the list.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, 0, y); } }
		/// <summary>
		/// The receiver is copied component by component and no arithmetic is done, so extreme
		/// values such as int.MinValue pass through unchanged and cannot overflow.
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, 0, y); } }
		/// <summary>
		/// y appears in both the second and fourth slots: (1, 2, 3, 4) gives (1, 2, 0, 2).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, 0, y); } }
		/// <summary>
		/// Zeros alternate with y: (1, 2, 3, 4) gives (0, 2, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, 0, y); } }
		/// <summary>
		/// x and w keep their places in the first two slots, then 0 and y: (1, 2, 3, 4) gives (1,
		/// 4, 0, 2).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, 0, y); } }
		/// <summary>
		/// Two middle zeros leave x at the front and y at the back: (1, 2, 3, 4) gives (1, 0, 0,
		/// 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, 0, y); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, 0, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, 0, y); } }
		/// <summary>
		/// Three zeros leave y alone in the last slot, so (1, 2, 3, 4) gives (0, 0, 0, 2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, 0, y); } }
		/// <summary>
		/// From here the last slot reads z and the third slot reads x; the first two slots cycle in
		/// the same order as before, so (1, 2, 3, 4) gives (1, 1, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, x, z); } }
		/// <summary>
		/// Reverses the first three components and repeats z at the end: (1, 2, 3, 4) gives (3, 2,
		/// 1, 3).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, x, z); } }
		/// <summary>
		/// The zero takes the first slot and z is read twice: (1, 2, 3, 4) gives (0, 3, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, x, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, x, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, x, z); } }
		/// <summary>
		/// Only x and z survive, moved into the last two slots: (1, 2, 3, 4) gives (0, 0, 1, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, x, z); } }
		/// <summary>
		/// From here the third slot reads y while the last slot still reads z; (1, 2, 3, 4) gives
		/// (1, 1, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, y, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, y, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, y, z); } }
		/// <summary>
		/// Uses each component exactly once and moves each one slot to the right, with w wrapping
		/// to the front: (1, 2, 3, 4) gives (4, 1, 2, 3).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, y, z); } }
		/// <summary>
		/// Like the rotation above, but the front slot is filled with 0 and w is dropped, a
		/// one-slot shift: (1, 2, 3, 4) gives (0, 1, 2, 3).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, y, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, y, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, y, z); } }
		/// <summary>
		/// z sits at both ends around a repeated y: (1, 2, 3, 4) gives (3, 2, 2, 3).
		/// </summary>
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, y, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, y, z); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, y, z); } }
		[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, y, z); } }
		/// <summary>
		/// Repeats the y, z pair in both halves: (1, 2, 3, 4) gives (2, 3, 2, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] [JsonIgnore] public int4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, y, z); } }
	}
}
