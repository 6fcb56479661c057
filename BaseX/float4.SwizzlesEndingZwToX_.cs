/*
 * Builds swizzled copies of a float4 vector, each one a new vector whose four slots are filled
 * from the receiver's x, y, z and w components in the order the property name spells out, with an
 * underscore in the name putting a literal zero in that slot. Every property here is a read-only
 * getter that calls the four-argument constructor, so reading one never changes the original
 * vector. All of them carry the same three attributes: hidden from the debugger's variable view,
 * skipped by System.Text.Json when serializing, and marked for aggressive inlining, so a swizzle
 * read costs about as much as writing the constructor call directly.
 */
using System;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Numerics;
namespace BaseX;

public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable
{
	/// <summary>
	/// The name is read left to right as the constructor's four arguments in order, so for v = (1,
	/// 2, 3, 4) the property yzzw yields (y, z, z, w) = (2, 3, 3, 4). Every property from here to
	/// zwzw, _wzw and __zw keeps z in slot three and w in slot four, and only the first two slots
	/// vary. The first letter cycles through x, y, z, w and then underscore before the second
	/// letter advances.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, z, z, w); }
	/// <summary>
	/// An underscore never reads a component; the int literal 0 converts to positive 0f. For v =
	/// (1, 2, 3, 4), _zzw gives (0, 3, 3, 4). A negative-zero or NaN x is not carried over, because
	/// x is not read at all.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, w, z, w); }
	/// <summary>
	/// Repeating the z/w pair: for v = (1, 2, 3, 4), zwzw gives (3, 4, 3, 4). Components are copied
	/// as they are, so a NaN in z or w appears twice in the result.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, w, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, w, z, w); }
	/// <summary>
	/// The second slot is forced to zero while the first slot still cycles: for v = (1, 2, 3, 4),
	/// x_zw gives (1, 0, 3, 4), which differs from the source only in y.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, z, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, 0, z, w); }
	/// <summary>
	/// Keeps only the last two components: for v = (1, 2, 3, 4), __zw gives (0, 0, 3, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, z, w); }
	/// <summary>
	/// From here to __ww both trailing slots take w, so the source's z never reaches slots three or
	/// four in this group. For v = (1, 2, 3, 4), xxww gives (1, 1, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, w, w); }
	/// <summary>
	/// For v = (1, 2, 3, 4), zzww gives (3, 3, 4, 4), which pairs z and w each with itself.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, w, w, w); }
	/// <summary>
	/// Broadcasts w into all four slots: for v = (1, 2, 3, 4), wwww gives (4, 4, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, w, w, w); }
	/// <summary>
	/// Only the first slot is zeroed: for v = (1, 2, 3, 4), _www gives (0, 4, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, w, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, w, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, 0, w, w); }
	/// <summary>
	/// For v = (1, 2, 3, 4), __ww gives (0, 0, 4, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, w, w); }
	/// <summary>
	/// From here to ___w, slot three is always zero and w stays in slot four, with the same cycling
	/// of the first two slots. For v = (1, 2, 3, 4), xx_w gives (1, 1, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, y, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, 0, w); }
	/// <summary>
	/// For v = (1, 2, 3, 4), xz_w gives (1, 3, 0, 4). The z value moves into slot two, and slot
	/// three is cleared instead of holding it.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, z, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, z, 0, w); }
	/// <summary>
	/// For v = (1, 2, 3, 4), xw_w gives (1, 4, 0, 4), so w appears in slots two and four.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, w, 0, w); }
	/// <summary>
	/// For v = (1, 2, 3, 4), _w_w gives (0, 4, 0, 4). Slots one and three come out as zero for any
	/// input.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, w, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, 0, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, 0, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, 0, 0, w); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, 0, 0, w); }
	/// <summary>
	/// Keeps w alone in its own slot: for v = (1, 2, 3, 4), ___w gives (0, 0, 0, 4).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, 0, 0, w); }
	/// <summary>
	/// From here on, slot four is zero and slot three takes x, while the first two slots keep
	/// cycling. For v = (1, 2, 3, 4), xxx_ gives (1, 1, 1, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, x, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, x, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, x, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, x, x, 0); }
	/// <summary>
	/// For v = (1, 2, 3, 4), _xx_ gives (0, 1, 1, 0). Both outer slots are zero regardless of
	/// input.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, x, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, y, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(y, y, x, 0); }
	/// <summary>
	/// Reverses the first three components and clears the fourth: for v = (1, 2, 3, 4), zyx_ gives
	/// (3, 2, 1, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(z, y, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(w, y, x, 0); }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(0, y, x, 0); }
	/// <summary>
	/// For v = (1, 2, 3, 4), xzx_ gives (1, 3, 1, 0), with y dropped and x repeated in slots one
	/// and three.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public float4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float4(x, z, x, 0); }
}
