/*
 * Adds get-only swizzle properties to the readonly uint4 struct. Each one reads components of the
 * current value, or uses a constant 0, and passes four values to the uint4 constructor to build a
 * new vector. In each property name, a letter picks the component for that argument slot and an
 * underscore puts 0 there; for x=1, y=2, z=3, w=4, zx_z passes (3, 1, 0, 3). The properties share
 * no state and need no call order, since each getter only reads this. Every one is hidden from
 * debugger views, kept out of System.Text.Json, and marked for aggressive inlining.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using JsonIgnoreAttribute = System.Text.Json.Serialization.JsonIgnoreAttribute;

namespace BaseX
{
	[JsonObject(MemberSerialization.OptIn)]
	public readonly partial struct uint4 : IVector<uint>, IEquatable<uint4>, IFormattable
	{

/// <summary>
/// Both serializers skip this property. JsonIgnore resolves through the alias to the
/// System.Text.Json attribute, which avoids ambiguity with the Newtonsoft attribute of the same
/// name. The struct's Newtonsoft opt-in mode serializes only explicitly marked members, and these
/// are not marked. Hiding the property from the debugger keeps watch windows from expanding a long
/// list of derived vectors.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zx_z
{
	// The getter is a single constructor call, so inlining lets the JIT reduce the property access
	// to plain component loads. The attribute is a hint to the JIT, not a guarantee.
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.x,0,this.z);
}
/// <summary>
/// With x=5, y=6, z=7, w=8 this gives (8, 5, 0, 7). The third slot is the literal 0 here, as in
/// every property whose name has an underscore in that position.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wx_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.x,0,this.z);
}
/// <summary>
/// A leading underscore puts 0 in the first slot, so only x and z survive: x=9, z=2 gives (0, 9, 0,
/// 2).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _x_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.x,0,this.z);
}
/// <summary>
/// Keeps x and y in place, clears the third slot and moves z to the last slot, so (1, 2, 3, 4)
/// gives (1, 2, 0, 3) and w is dropped. The property has only a getter on a readonly struct, so a
/// caller cannot assign through it to rearrange the original components.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xy_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.y,0,this.z);
}
/// <summary>
/// A component may repeat: y is read twice, so y=7, z=4 gives (7, 7, 0, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yy_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.y,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zy_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.y,0,this.z);
}
/// <summary>
/// Reads w into the first slot and z into the last: y=2, z=3, w=4 gives (4, 2, 0, 3).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wy_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.y,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _y_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.y,0,this.z);
}
/// <summary>
/// Reads z twice, into the second and fourth slots: x=1, z=3 gives (1, 3, 0, 3).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xz_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.z,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yz_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.z,0,this.z);
}
/// <summary>
/// Three of the four slots carry z and the third is 0, so z=6 gives (6, 6, 0, 6) whatever x, y and
/// w hold.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zz_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.z,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wz_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.z,0,this.z);
}
/// <summary>
/// Only z contributes, so z=0 makes the whole result a zero vector, just as ___z does for z=0.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _z_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.z,0,this.z);
}
/// <summary>
/// Here w moves to the second slot and z to the fourth, which swaps their relative order: x=1, z=3,
/// w=4 gives (1, 4, 0, 3).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xw_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.w,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yw_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.w,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zw_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.w,0,this.z);
}
/// <summary>
/// w fills the first two slots: z=3, w=4 gives (4, 4, 0, 3).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 ww_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.w,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _w_z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.w,0,this.z);
}
/// <summary>
/// Two underscores clear the middle slots: x=1, z=3 gives (1, 0, 0, 3). No arithmetic is done, so
/// any uint value, including uint.MaxValue, passes through unchanged.
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 x__z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,0,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 y__z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,0,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 z__z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,0,0,this.z);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 w__z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,0,0,this.z);
}
/// <summary>
/// Only the last slot is non-zero and carries z: z=3 gives (0, 0, 0, 3).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 ___z
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,0,0,this.z);
}
/// <summary>
/// From here on the fourth argument is w and the third is a component rather than 0: x=2, w=9 gives
/// (2, 2, 2, 9).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xxxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.x,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yxxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.x,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zxxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.x,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wxxw
{
	// w is read for both the first and last slots: x=1, w=4 gives (4, 1, 1, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.x,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _xxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.x,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xyxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.y,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yyxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.y,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zyxw
{
	// Reverses the first three components and leaves w last: (1, 2, 3, 4) gives (3, 2, 1, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.y,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wyxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.y,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _yxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.y,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xzxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.z,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yzxw
{
	// Rotates the first three components left by one: (1, 2, 3, 4) gives (2, 3, 1, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.z,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zzxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.z,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wzxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.z,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _zxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.z,this.x,this.w);
}
/// <summary>
/// Repeats the pair x, w: x=1, w=4 gives (1, 4, 1, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xwxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.w,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 ywxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.w,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zwxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.w,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wwxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.w,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _wxw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.w,this.x,this.w);
}
/// <summary>
/// Puts 0 in the second slot and x in both the first and third: x=5, w=8 gives (5, 0, 5, 8).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 x_xw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,0,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 y_xw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,0,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 z_xw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,0,this.x,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 w_xw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,0,this.x,this.w);
}
/// <summary>
/// Clears the first two slots and keeps x then w: (1, 2, 3, 4) gives (0, 0, 1, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 __xw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,0,this.x,this.w);
}
/// <summary>
/// The third slot now takes y instead of x: (1, 2, 3, 4) gives (1, 1, 2, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xxyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.x,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yxyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.x,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zxyw
{
	// Rotates the first three components right by one: (1, 2, 3, 4) gives (3, 1, 2, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.x,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wxyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.x,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _xyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.x,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xyyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.y,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yyyw
{
	// Three copies of y followed by w: y=2, w=4 gives (2, 2, 2, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.y,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zyyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.y,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wyyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.y,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _yyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.y,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xzyw
{
	// Swaps y and z while x and w keep their slots: (1, 2, 3, 4) gives (1, 3, 2, 4).
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.z,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 yzyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.z,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zzyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.z,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wzyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.z,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _zyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.z,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xwyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.w,this.y,this.w);
}
/// <summary>
/// Repeats the pair y, w: y=2, w=4 gives (2, 4, 2, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 ywyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,this.w,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 zwyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,this.w,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 wwyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,this.w,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 _wyw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,this.w,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 x_yw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,0,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 y_yw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.y,0,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 z_yw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.z,0,this.y,this.w);
}
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 w_yw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.w,0,this.y,this.w);
}
/// <summary>
/// Only y and w survive, in the last two slots: (1, 2, 3, 4) gives (0, 0, 2, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 __yw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(0,0,this.y,this.w);
}
/// <summary>
/// The third slot takes z and y is dropped: (1, 2, 3, 4) gives (1, 1, 3, 4).
/// </summary>
[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
[JsonIgnore]
public uint4 xxzw
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	get => new uint4(this.x,this.x,this.z,this.w);
}

	}
}
