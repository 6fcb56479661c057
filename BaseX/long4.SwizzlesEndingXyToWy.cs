#pragma warning disable 0162
using System;
using System.Text.Json.Serialization;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
{
	#region rest

	/// <summary>
	/// JsonIgnore keeps this property out of System.Text.Json serialization and deserialization, so
	/// none of the derived vectors show up as extra JSON fields. DebuggerBrowsable Never hides it
	/// from debugger variable windows, where dozens of rearrangements would crowd the view. For
	/// x=1, y=2, z=3, w=4 this getter passes 2, 3, 1, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, y); }
	/// <summary>
	/// An underscore in the name stands for the literal 0 rather than a member read, so with x=1,
	/// y=2, z=3, w=4 this passes 0, 3, 1, 2. The int literal widens to long without loss.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, x, y); }
	/// <summary>
	/// x is read twice here, once for the first argument and once for the third. Repeating a source
	/// is allowed, so x=1, y=2 gives 1, 0, 1, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, x, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, x, y); }
	/// <summary>
	/// Two leading underscores give two zero arguments, so only x and y reach the result: x=5, y=-7
	/// passes 0, 0, 5, -7. Values pass through without arithmetic, so long.MinValue and
	/// long.MaxValue come out exactly as they went in.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, x, y); }
	/// <summary>
	/// From here the third argument comes from y instead of x, so the last two arguments repeat y.
	/// For x=1, y=2, z=3, w=4 this gives 1, 1, 2, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, y); }
	/// <summary>
	/// Broadcasts y into all four arguments: with y=9 the constructor receives 9, 9, 9, 9, whatever
	/// x, z and w hold.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, y); }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter, so a read like v.zzyy can reduce to
	/// the constructor call alone. It is only a hint, and the result is the same either way.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, y, y); }
	/// <summary>
	/// w fills both leading arguments and y the trailing two, so w=4, y=2 passes 4, 4, 2, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, y, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, y, y); }
	/// <summary>
	/// Because long4 is a readonly struct, the getter cannot modify the instance it reads from.
	/// Repeated calls on the same value therefore always pass the same four arguments: 0, 0, 2, 2
	/// for y=2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, y, y); }
	/// <summary>
	/// The third argument now comes from z. For x=1, y=2, z=3, w=4 this passes 1, 1, 3, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, z, y); }
	/// <summary>
	/// With a zero first argument, x moves to second place: x=1, y=2, z=3 passes 0, 1, 3, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, z, y); }
	/// <summary>
	/// z fills the first three arguments and y the last, so z=3, y=2 gives 3, 3, 3, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, z, y); }
	/// <summary>
	/// w is read for both leading arguments and z for the third: w=4, z=3, y=2 passes 4, 4, 3, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, z, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, z, y); }
	/// <summary>
	/// Only z and y are read here, so x and w have no effect on the result. With z=3, y=2 the
	/// constructor receives 0, 0, 3, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, z, y); }
	/// <summary>
	/// From here the third argument comes from w. For x=1, y=2, w=4 this passes 1, 1, 4, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, w, y); }
	/// <summary>
	/// The arguments go in the order 0, x, w, y, so x=1, y=2, w=4 passes 0, 1, 4, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, w, y); }
	/// <summary>
	/// x, y and w are each read once and y a second time for the last slot: x=1, y=2, w=4 gives 1,
	/// 2, 4, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, w, y); }
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, w, y); }
	/// <summary>
	/// The last property in the region reads x, z, w and y exactly once each, so it is a pure
	/// reordering with no repeats or zeros. For x=1, y=2, z=3, w=4 it passes 1, 3, 4, 2.
	/// </summary>
	[JsonIgnore]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public long4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, w, y); }
	#endregion // rest
}
