/*
 * Builds four-component swizzles of a bool4 whose last two letters are xy, yy or zy. Each
 * read-only property reads the current values of x, y, z and w and passes them to the bool4
 * constructor in the order its name spells out. An underscore in a name passes default, which for
 * bool is false. The getters share no state and need no call order, and the struct is readonly, so
 * reading a swizzle never changes the source value. The attributes on every property hide it from
 * the debugger's member view, leave it out of System.Text.Json output and ask the JIT to inline
 * the getter.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
	{
		/// <summary>
		/// The first letter is the first constructor argument and the second letter is the second;
		/// the last two arguments here are x then y. For example, with x = true, y = false, z =
		/// true and w = false, yxxy passes (false, true, true, false). JsonIgnore matters because
		/// otherwise every one of these derived properties would be written out beside the real
		/// components on serialization.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, y); }
		/// <summary>
		/// A leading underscore puts default(bool), that is false, in the first argument, whatever
		/// the source holds. With x = true and y = false, _xxy passes (false, true, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, x, x, y); }
		/// <summary>
		/// Within each run of five lines the first letter steps through x, y, z, w and then
		/// underscore, while the second letter stays fixed. The next run changes the second letter.
		/// With x = true and y = false, xyxy passes (true, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, y); }
		/// <summary>
		/// With x = false and y = true, _yxy passes (false, true, false, true). Its first argument
		/// is false either way because it comes from default, not from any component.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, y, x, y); }
		/// <summary>
		/// z can be read into any slot, not only the third. With x = true, y = false and z = true,
		/// xzxy passes (true, true, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, z, x, y); }
		/// <summary>
		/// w can likewise be read into the second slot. With w = true, x = false and y = false,
		/// xwxy passes (false, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, w, x, y); }
		/// <summary>
		/// An underscore in the second position passes false as the second argument. With x = true
		/// and y = true, x_xy passes (true, false, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, default, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, default, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, default, x, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, default, x, y); }
		/// <summary>
		/// With two underscores, only the last two arguments come from the source. With x = true
		/// and y = false, __xy passes (false, false, true, false) and ignores z and w.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, default, x, y); }
		/// <summary>
		/// From here on the third argument is y instead of x, and the last argument is still y.
		/// With x = true and y = false, xxyy passes (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, x, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, y); }
		/// <summary>
		/// yyyy repeats y in all four arguments. For y = true it passes (true, true, true, true),
		/// whatever x, z and w hold.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, y); }
		/// <summary>
		/// With y = true, _yyy passes (false, true, true, true), because the first slot is default
		/// and not y.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, y, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, z, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, w, y, y); }
		/// <summary>
		/// With x = true and y = false, x_yy passes (true, false, false, false). Only the first
		/// argument can differ from false in that case.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, default, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, default, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, default, y, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, default, y, y); }
		/// <summary>
		/// __yy passes (false, false, y, y). For y = true that is (false, false, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, default, y, y); }
		/// <summary>
		/// From here on the third argument is z and the last is y. With x = true, y = false and z =
		/// true, xxzy passes (true, true, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, x, z, y); }
		/// <summary>
		/// xyzy reads x, y and z in their stored order and then y again. With x = true, y = false
		/// and z = true, it passes (true, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, y, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, y); }
		/// <summary>
		/// With z = true and y = false, zzzy passes (true, true, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, z, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, w, z, y); }
		/// <summary>
		/// With x = false, z = true and y = true, x_zy passes (false, false, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, default, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 y_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, default, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, default, z, y); }
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, default, z, y); }
		/// <summary>
		/// __zy passes (false, false, z, y). For z = true and y = false that is (false, false,
		/// true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(default, default, z, y); }
	}
}
