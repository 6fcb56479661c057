/*
 * Builds reordered four-component ulong vectors from the x, y, z and w components of a ulong4,
 * with one read-only property per pattern. Each four-character name gives, in order, the source of
 * each constructor argument, and an underscore stands for the constant 0. Every pattern here ends
 * in y, and the properties are ordered so the first character cycles through x, y, z, w and _
 * fastest, then the second, then the third (x, then y, then z). Each getter only reads components
 * and returns a new ulong4, so getters may be called in any order and never change the vector they
 * are read from.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct ulong4 
    : IVector<ulong>, IEquatable<ulong4>, IFormattable
{
			
	/// <summary>
	/// With x=1 and y=2, xxxy passes (1, 1, 1, 2). The attributes hide this computed copy from the
	/// debugger's member list and keep it out of System.Text.Json output; without JsonIgnore the
	/// serializer would by default also write every public getter like this one.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, x, x, y);}
	/// <summary>
	/// Only the first argument differs from xxxy: with x=1 and y=2, yxxy passes (2, 1, 1, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, x, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, x, x, y);}
	/// <summary>
	/// Components can move toward the front: with (x, y, z, w) = (1, 2, 3, 4), wxxy passes (4, 1,
	/// 1, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wxxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, x, x, y);}
	/// <summary>
	/// An underscore becomes the literal 0, an int constant that converts implicitly and exactly to
	/// ulong, so no cast is needed. With x=1 and y=2, _xxy passes (0, 1, 1, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, x, x, y);}
	/// <summary>
	/// The second character now advances to y while the first cycles again: xyxy repeats the pair,
	/// giving (1, 2, 1, 2) for x=1 and y=2.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, y, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, y, x, y);}
	/// <summary>
	/// With (1, 2, 3, 4), zyxy passes (3, 2, 1, 2), reversing the first three components and then
	/// repeating y.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, y, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, y, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, y, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, z, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, z, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, z, x, y);}
	/// <summary>
	/// With (1, 2, 3, 4), wzxy passes (4, 3, 1, 2); w is read even though it never appears in the
	/// name's ending.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, z, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, z, x, y);}
	/// <summary>
	/// The second character is now w, so each of the next five getters puts w second; xwxy with (1,
	/// 2, 3, 4) passes (1, 4, 1, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, w, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, w, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, w, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, w, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, w, x, y);}
	/// <summary>
	/// Zero moves to the second slot for this block of five: x_xy with x=1 and y=2 passes (1, 0, 1,
	/// 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, 0, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, 0, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, 0, x, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, 0, x, y);}
	/// <summary>
	/// Both leading slots are zero, so only the last two arguments depend on the vector: __xy with
	/// x=1 and y=2 passes (0, 0, 1, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, 0, x, y);}
	/// <summary>
	/// The third character changes from x to y, and the first two characters restart their cycle:
	/// xxyy with x=1 and y=2 passes (1, 1, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, x, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, x, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, x, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, x, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, x, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, y, y, y);}
	/// <summary>
	/// All four arguments read y, so the result does not depend on x, z or w: with y=2, yyyy passes
	/// (2, 2, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, y, y, y);}
	/// <summary>
	/// With (1, 2, 3, 4), zyyy passes (3, 2, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, y, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, y, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, y, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, z, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, z, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, z, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, z, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, z, y, y);}
	/// <summary>
	/// w second and y in the last two slots: xwyy with (1, 2, 3, 4) passes (1, 4, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, w, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, w, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, w, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, w, y, y);}
	/// <summary>
	/// _wyy with (1, 2, 3, 4) passes (0, 4, 2, 2); the leading zero comes from the constant, not
	/// from any component.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, w, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, 0, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, 0, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, 0, y, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, 0, y, y);}
	/// <summary>
	/// Two zeros and two copies of y: __yy with y=2 passes (0, 0, 2, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, 0, y, y);}
	/// <summary>
	/// The third character is now z: xxzy with (1, 2, 3, 4) passes (1, 1, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, x, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, x, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, x, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, x, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, x, z, y);}
	/// <summary>
	/// xyzy keeps x, y and z in their own positions and puts y in the fourth argument where w would
	/// be: with (1, 2, 3, 4) it passes (1, 2, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, y, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, y, z, y);}
	/// <summary>
	/// zyzy alternates z and y: with (1, 2, 3, 4) it passes (3, 2, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, y, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, y, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, y, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, z, z, y);}
	/// <summary>
	/// yzzy reads the same forwards and backwards: with (1, 2, 3, 4) it passes (2, 3, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, z, z, y);}
	/// <summary>
	/// Three copies of z before y: with (1, 2, 3, 4), zzzy passes (3, 3, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, z, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, z, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, z, z, y);}
	/// <summary>
	/// xwzy keeps x first and reverses the remaining three: with (1, 2, 3, 4) it passes (1, 4, 3,
	/// 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, w, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, w, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, w, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(w, w, z, y);}
	/// <summary>
	/// _wzy with (1, 2, 3, 4) passes (0, 4, 3, 2), the same as wzy with a zero in front.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(0, w, z, y);}
	/// <summary>
	/// The zero-second block for a z third slot: x_zy with (1, 2, 3, 4) passes (1, 0, 3, 2).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(x, 0, z, y);}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(y, 0, z, y);}
	/// <summary>
	/// z_zy with (1, 2, 3, 4) passes (3, 0, 3, 2), reading z twice and never touching x or w.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore] public ulong4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining), Pure] get => new ulong4(z, 0, z, y);}
}
