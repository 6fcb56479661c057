/*
 * Each property here builds a new float4 by picking components of this vector according to the
 * letters in its name. The letters x, y, z and w copy that component, and an underscore puts 0.0f
 * in that slot. Every property in this part leaves the fourth slot at 0.0f, so the results act
 * like vectors of three or fewer components padded with zero. Nothing is stored: each getter reads
 * the readonly fields and returns a fresh value, so the source vector never changes and the
 * properties can be read in any order.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable {
    /// <summary>
    /// JsonIgnore keeps these computed values out of JSON output, so serializing a float4 writes
    /// only its real components rather than dozens of derived ones. DebuggerBrowsable Never hides
    /// them from the debugger's variable views for the same reason. For v = (1, 2, 3, 4), xzw_
    /// gives (1, 3, 4, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xzw_ {
        // AggressiveInlining asks the JIT to fold this getter into the caller, so a swizzle costs
        // about the same as writing the constructor call by hand.
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, z, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yzw_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, z, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zzw_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, z, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 wzw_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, z, w, 0.0f);
    }

    /// <summary>
    /// A leading underscore zeroes the first slot while z and w keep their usual positions: for v =
    /// (1, 2, 3, 4), _zw_ gives (0, 3, 4, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _zw_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, z, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xww_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, w, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yww_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, w, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zww_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, w, w, 0.0f);
    }

    /// <summary>
    /// Repeating a letter copies the same component into several slots: for v = (1, 2, 3, 4), www_
    /// gives (4, 4, 4, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 www_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, w, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _ww_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, w, w, 0.0f);
    }

    /// <summary>
    /// An underscore in the middle zeroes the second slot, and w moves into the third: for v = (1,
    /// 2, 3, 4) this gives (1, 0, 4, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 x_w_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, 0.0f, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 y_w_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, 0.0f, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 z_w_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, 0.0f, w, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 w_w_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, 0.0f, w, 0.0f);
    }

    /// <summary>
    /// Only w survives here, placed in the third slot: for v = (1, 2, 3, 4) the result is (0, 0, 4,
    /// 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 __w_ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, 0.0f, w, 0.0f);
    }

    /// <summary>
    /// From here on the last two slots are both zero, so these properties act as two-component
    /// picks: for v = (1, 2, 3, 4), xx__ gives (1, 1, 0, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xx__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, x, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yx__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, x, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zx__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, x, 0.0f, 0.0f);
    }

    /// <summary>
    /// The order of components follows the name, not the source layout: wx__ on (1, 2, 3, 4) gives
    /// (4, 1, 0, 0), putting w ahead of x.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 wx__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, x, 0.0f, 0.0f);
    }

    /// <summary>
    /// Here x lands in the second slot and the first slot is zeroed: (1, 2, 3, 4) becomes (0, 1, 0,
    /// 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _x__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, x, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xy__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, y, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yy__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, y, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zy__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, y, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 wy__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, y, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _y__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, y, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xz__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, z, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yz__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, z, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zz__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, z, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 wz__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, z, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _z__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, z, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 xw__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, w, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 yw__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, w, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 zw__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, w, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 ww__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, w, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 _w__ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(0.0f, w, 0.0f, 0.0f);
    }

    /// <summary>
    /// The single-letter forms keep one component in the first slot and zero the rest: for v = (1,
    /// 2, 3, 4), x___ gives (1, 0, 0, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 x___ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(x, 0.0f, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 y___ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(y, 0.0f, 0.0f, 0.0f);
    }

    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 z___ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(z, 0.0f, 0.0f, 0.0f);
    }

    /// <summary>
    /// w___ moves w into the first slot, so (1, 2, 3, 4) becomes (4, 0, 0, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float4 w___ {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new float4(w, 0.0f, 0.0f, 0.0f);
    }
}
