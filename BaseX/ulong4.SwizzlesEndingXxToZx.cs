/*
 * Extends the readonly ulong4 vector with read-only swizzle properties that build a new ulong3 or
 * ulong4 from a chosen ordering of the x, y, z and w components. An underscore in a property name
 * marks a slot filled with zero. Every three-component getter puts zero in its last slot, so wx_
 * yields (w, x, 0), and every four-component getter in this file takes x as its last component.
 * Each getter only reads fields and constructs a new value, so no state is shared or changed and
 * call order does not matter. JsonIgnore and DebuggerBrowsable(Never) keep these derived values
 * out of JSON output and debugger views.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A vector structure of 4 unsigned long numbers.
/// </summary>
public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable
{
    /// <summary>
    /// Swizzle wx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 wx_
    {
        // With x=1, y=2, z=3, w=4 this returns (4, 1, 0): w moves to the front, x follows, and the
        // third slot is the fixed 0UL that every ulong3 getter here appends.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(w, x, 0UL);
    }

    /// <summary>
    /// Swizzle 0x.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 _x_
    {
        // The leading and trailing underscores stand for zero slots, so only x survives, in the
        // middle position; for x=7 the result is (0, 7, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(0, x, 0UL);
    }

    /// <summary>
    /// Swizzle xy.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 xy_
    {
        // Keeps the first two components in their stored order and drops z and w; (1, 2, 3, 4)
        // gives (1, 2, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(x, y, 0UL);
    }

    /// <summary>
    /// Swizzle yy.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 yy_
    {
        // Copies y into both leading slots; x, z and w are not read at all.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(y, y, 0UL);
    }

    /// <summary>
    /// Swizzle zy.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 zy_
    {
        // Puts y and z in the reverse of their stored order, so (1, 2, 3, 4) gives (3, 2, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(z, y, 0UL);
    }

    /// <summary>
    /// Swizzle wy.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 wy_
    {
        // Places w first and y second, so (1, 2, 3, 4) yields (4, 2, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(w, y, 0UL);
    }

    /// <summary>
    /// Swizzle 0y.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 _y_
    {
        // The int literal 0 converts implicitly to ulong because it is a non-negative constant, so
        // the first slot equals the 0UL in the last.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(0, y, 0UL);
    }

    /// <summary>
    /// Swizzle xz.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 xz_
    {
        // Skips y: x and z become the first two components, giving (1, 3, 0) for (1, 2, 3, 4).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(x, z, 0UL);
    }

    /// <summary>
    /// Swizzle yz.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 yz_
    {
        // Takes the two middle components in stored order; (1, 2, 3, 4) gives (2, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(y, z, 0UL);
    }

    /// <summary>
    /// Swizzle zz.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 zz_
    {
        // Duplicates z into both leading slots, so a vector with z=9 yields (9, 9, 0) whatever the
        // other components hold.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(z, z, 0UL);
    }

    /// <summary>
    /// Swizzle wz.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 wz_
    {
        // w comes before z here, the reverse of zw_, so (1, 2, 3, 4) gives (4, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(w, z, 0UL);
    }

    /// <summary>
    /// Swizzle 0z.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 _z_
    {
        // Only z is read; it lands in the middle slot between two zeros.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(0, z, 0UL);
    }

    /// <summary>
    /// Swizzle xw.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 xw_
    {
        // Pairs the first and last stored components, so (1, 2, 3, 4) gives (1, 4, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(x, w, 0UL);
    }

    /// <summary>
    /// Swizzle yw.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 yw_
    {
        // (1, 2, 3, 4) gives (2, 4, 0); x and z are ignored.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(y, w, 0UL);
    }

    /// <summary>
    /// Swizzle zw.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 zw_
    {
        // Keeps the last two stored components in order, giving (3, 4, 0) for (1, 2, 3, 4).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(z, w, 0UL);
    }

    /// <summary>
    /// Swizzle ww.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 ww_
    {
        // Repeats w twice; with w at ulong.MaxValue both leading slots hold ulong.MaxValue, since
        // the value is copied, not computed.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(w, w, 0UL);
    }

    /// <summary>
    /// Swizzle 0w.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 _w_
    {
        // Zero, then w, then zero: the mirror of _x_ for the last component.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(0, w, 0UL);
    }

    /// <summary>
    /// Swizzle x0.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 x__
    {
        // Returns x alone in the first slot with both later slots zero, so a ulong4 with x=5
        // becomes (5, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(x, 0, 0UL);
    }

    /// <summary>
    /// Swizzle y0.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 y__
    {
        // Moves y into the first slot and zeroes the rest; (1, 2, 3, 4) gives (2, 0, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(y, 0, 0UL);
    }

    /// <summary>
    /// Swizzle z0.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 z__
    {
        // Same pattern as y__ with z as the only kept component.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(z, 0, 0UL);
    }

    /// <summary>
    /// Swizzle w0.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong3 w__
    {
        // (1, 2, 3, 4) gives (4, 0, 0): only w is kept.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong3(w, 0, 0UL);
    }

    /// <summary>
    /// Swizzle xxxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xxxx
    {
        // Broadcasts x into all four slots; for x=6 the result is (6, 6, 6, 6) regardless of y, z
        // and w.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, x, x, x);
    }

    /// <summary>
    /// Swizzle yxxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yxxx
    {
        // Only the first slot differs from xxxx: (1, 2, 3, 4) gives (2, 1, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, x, x, x);
    }

    /// <summary>
    /// Swizzle zxxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zxxx
    {
        // (1, 2, 3, 4) gives (3, 1, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, x, x, x);
    }

    /// <summary>
    /// Swizzle wxxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wxxx
    {
        // (1, 2, 3, 4) gives (4, 1, 1, 1); the result is a new ulong4 and the source vector is
        // unchanged.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, x, x, x);
    }

    /// <summary>
    /// Swizzle 0xxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _xxx
    {
        // A zero first slot followed by three copies of x, so x=2 yields (0, 2, 2, 2).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, x, x, x);
    }

    /// <summary>
    /// Swizzle xyxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xyxx
    {
        // Keeps x and y in their stored positions and overwrites z and w with x: (1, 2, 3, 4)
        // gives (1, 2, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, y, x, x);
    }

    /// <summary>
    /// Swizzle yyxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yyxx
    {
        // (1, 2, 3, 4) gives (2, 2, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, y, x, x);
    }

    /// <summary>
    /// Swizzle zyxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zyxx
    {
        // Reverses the first three stored components and repeats x: (1, 2, 3, 4) gives (3, 2, 1,
        // 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, y, x, x);
    }

    /// <summary>
    /// Swizzle wyxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wyxx
    {
        // (1, 2, 3, 4) gives (4, 2, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, y, x, x);
    }

    /// <summary>
    /// Swizzle 0yxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _yxx
    {
        // (1, 2, 3, 4) gives (0, 2, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, y, x, x);
    }

    /// <summary>
    /// Swizzle xzxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xzxx
    {
        // (1, 2, 3, 4) gives (1, 3, 1, 1); y and w are not read.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, z, x, x);
    }

    /// <summary>
    /// Swizzle yzxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yzxx
    {
        // (1, 2, 3, 4) gives (2, 3, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, z, x, x);
    }

    /// <summary>
    /// Swizzle zzxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zzxx
    {
        // Two copies of z followed by two copies of x: (1, 2, 3, 4) gives (3, 3, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, z, x, x);
    }

    /// <summary>
    /// Swizzle wzxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wzxx
    {
        // (1, 2, 3, 4) gives (4, 3, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, z, x, x);
    }

    /// <summary>
    /// Swizzle 0zxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _zxx
    {
        // (1, 2, 3, 4) gives (0, 3, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, z, x, x);
    }

    /// <summary>
    /// Swizzle xwxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xwxx
    {
        // (1, 2, 3, 4) gives (1, 4, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, w, x, x);
    }

    /// <summary>
    /// Swizzle ywxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 ywxx
    {
        // (1, 2, 3, 4) gives (2, 4, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, w, x, x);
    }

    /// <summary>
    /// Swizzle zwxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zwxx
    {
        // (1, 2, 3, 4) gives (3, 4, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, w, x, x);
    }

    /// <summary>
    /// Swizzle wwxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wwxx
    {
        // Two copies of w then two of x: (1, 2, 3, 4) gives (4, 4, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, w, x, x);
    }

    /// <summary>
    /// Swizzle 0wxx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _wxx
    {
        // (1, 2, 3, 4) gives (0, 4, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, w, x, x);
    }

    /// <summary>
    /// Swizzle x0xx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 x_xx
    {
        // An underscore in the second position zeroes that slot, so (1, 2, 3, 4) gives (1, 0, 1,
        // 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, 0, x, x);
    }

    /// <summary>
    /// Swizzle y0xx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 y_xx
    {
        // (1, 2, 3, 4) gives (2, 0, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, 0, x, x);
    }

    /// <summary>
    /// Swizzle z0xx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 z_xx
    {
        // (1, 2, 3, 4) gives (3, 0, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, 0, x, x);
    }

    /// <summary>
    /// Swizzle w0xx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 w_xx
    {
        // (1, 2, 3, 4) gives (4, 0, 1, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, 0, x, x);
    }

    /// <summary>
    /// Swizzle 00xx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 __xx
    {
        // Both leading slots are zero and only x is read, so x=8 yields (0, 0, 8, 8).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, 0, x, x);
    }

    /// <summary>
    /// Swizzle xxyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xxyx
    {
        // Here y moves into the third slot while x fills the rest: (1, 2, 3, 4) gives (1, 1, 2,
        // 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, x, y, x);
    }

    /// <summary>
    /// Swizzle yxyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yxyx
    {
        // Alternates y and x, so (1, 2, 3, 4) gives (2, 1, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, x, y, x);
    }

    /// <summary>
    /// Swizzle zxyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zxyx
    {
        // (1, 2, 3, 4) gives (3, 1, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, x, y, x);
    }

    /// <summary>
    /// Swizzle wxyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wxyx
    {
        // (1, 2, 3, 4) gives (4, 1, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, x, y, x);
    }

    /// <summary>
    /// Swizzle 0xyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _xyx
    {
        // (1, 2, 3, 4) gives (0, 1, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, x, y, x);
    }

    /// <summary>
    /// Swizzle xyyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xyyx
    {
        // x and y form a palindrome, so (1, 2, 3, 4) gives (1, 2, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, y, y, x);
    }

    /// <summary>
    /// Swizzle yyyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yyyx
    {
        // (1, 2, 3, 4) gives (2, 2, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, y, y, x);
    }

    /// <summary>
    /// Swizzle zyyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zyyx
    {
        // (1, 2, 3, 4) gives (3, 2, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, y, y, x);
    }

    /// <summary>
    /// Swizzle wyyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wyyx
    {
        // (1, 2, 3, 4) gives (4, 2, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, y, y, x);
    }

    /// <summary>
    /// Swizzle 0yyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _yyx
    {
        // (1, 2, 3, 4) gives (0, 2, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, y, y, x);
    }

    /// <summary>
    /// Swizzle xzyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xzyx
    {
        // (1, 2, 3, 4) gives (1, 3, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, z, y, x);
    }

    /// <summary>
    /// Swizzle yzyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yzyx
    {
        // (1, 2, 3, 4) gives (2, 3, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, z, y, x);
    }

    /// <summary>
    /// Swizzle zzyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zzyx
    {
        // (1, 2, 3, 4) gives (3, 3, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, z, y, x);
    }

    /// <summary>
    /// Swizzle wzyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wzyx
    {
        // Fully reverses the stored order: (1, 2, 3, 4) gives (4, 3, 2, 1), and applying wzyx to
        // that result restores the original vector.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, z, y, x);
    }

    /// <summary>
    /// Swizzle 0zyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _zyx
    {
        // Like wzyx but with zero in place of w: (1, 2, 3, 4) gives (0, 3, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, z, y, x);
    }

    /// <summary>
    /// Swizzle xwyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xwyx
    {
        // (1, 2, 3, 4) gives (1, 4, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, w, y, x);
    }

    /// <summary>
    /// Swizzle ywyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 ywyx
    {
        // (1, 2, 3, 4) gives (2, 4, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, w, y, x);
    }

    /// <summary>
    /// Swizzle zwyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zwyx
    {
        // (1, 2, 3, 4) gives (3, 4, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, w, y, x);
    }

    /// <summary>
    /// Swizzle wwyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wwyx
    {
        // (1, 2, 3, 4) gives (4, 4, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, w, y, x);
    }

    /// <summary>
    /// Swizzle 0wyx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _wyx
    {
        // (1, 2, 3, 4) gives (0, 4, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, w, y, x);
    }

    /// <summary>
    /// Swizzle x0yx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 x_yx
    {
        // (1, 2, 3, 4) gives (1, 0, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, 0, y, x);
    }

    /// <summary>
    /// Swizzle y0yx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 y_yx
    {
        // (1, 2, 3, 4) gives (2, 0, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, 0, y, x);
    }

    /// <summary>
    /// Swizzle z0yx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 z_yx
    {
        // (1, 2, 3, 4) gives (3, 0, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(z, 0, y, x);
    }

    /// <summary>
    /// Swizzle w0yx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 w_yx
    {
        // (1, 2, 3, 4) gives (4, 0, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(w, 0, y, x);
    }

    /// <summary>
    /// Swizzle 00yx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 __yx
    {
        // Zeroes the first two slots and keeps y then x, so (1, 2, 3, 4) gives (0, 0, 2, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(0, 0, y, x);
    }

    /// <summary>
    /// Swizzle xxzx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xxzx
    {
        // z moves into the third slot with x in the other three: (1, 2, 3, 4) gives (1, 1, 3, 1).
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(x, x, z, x);
    }

    /// <summary>
    /// Swizzle yxzx.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yxzx
    {
        // (1, 2, 3, 4) gives (2, 1, 3, 1); as with every getter here, only fields are read and a
        // fresh ulong4 is returned.
        [MethodImpl(MethodImplOptions.AggressiveInlining), Pure]
        get => new ulong4(y, x, z, x);
    }

}
