/*
 * Extends the readonly ulong4 vector with computed swizzle properties, each of which builds a new
 * ulong4 from the current components. It also adds BinaryWriter and BinaryReader extension methods
 * that store and load a ulong4 as raw bytes. Each property name spells its result left to right: a
 * letter picks that component of the source, and an underscore puts a literal 0 in that slot.
 * Every property here sets the fourth slot to 0 and puts z, w or 0 in the third slot. The getters
 * only read the source and return a fresh vector. The writer and reader use the same x, y, z, w
 * order, so a vector written by one comes back unchanged through the other.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct ulong4 : IVector<ulong>
{
    /// <summary>
    /// The same two attributes sit on every swizzle below. JsonIgnore keeps these derived values
    /// out of System.Text.Json output. Without it, a vector would also serialize its ulong4-typed
    /// swizzles, each of which has swizzles of its own, so the output would nest until the
    /// serializer's depth limit stops it. DebuggerBrowsable.Never hides them from debugger variable
    /// windows, so inspecting a vector does not list and evaluate every swizzle.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zzz_
    {
        // AggressiveInlining asks the JIT to inline this getter, whose body is a single
        // constructor call, so a swizzle can reduce to that call at the call site. For v = (1, 2,
        // 3, 4), zzz_ gives (3, 3, 3, 0).
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, z, z, 0);
    }

    /// <summary>
    /// The first slot reads w and the next two both read z, so (1, 2, 3, 4) gives (4, 3, 3, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wzz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, z, z, 0);
    }

    /// <summary>
    /// A leading underscore zeroes the first slot instead of reading a component: for v = (1, 2, 3,
    /// 4) this gives (0, 3, 3, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _zz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, z, z, 0);
    }

    /// <summary>
    /// Components may be reordered freely: for v = (1, 2, 3, 4), xwz_ gives (1, 4, 3, 0), moving w
    /// ahead of z.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xwz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, w, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 ywz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, w, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zwz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, w, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wwz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, w, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _wz_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, w, z, 0);
    }

    /// <summary>
    /// An underscore in the middle zeroes the second slot, so (1, 2, 3, 4) gives (1, 0, 3, 0) and
    /// the source y is dropped.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 x_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, 0, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 y_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, 0, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 z_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, 0, z, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 w_z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, 0, z, 0);
    }

    /// <summary>
    /// Keeps only z, in the third slot, the same position it has in the source: (1, 2, 3, 4) gives
    /// (0, 0, 3, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 __z_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, 0, z, 0);
    }

    /// <summary>
    /// From here the third slot takes w instead of z, and a component may appear more than once:
    /// (1, 2, 3, 4) gives (1, 1, 4, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, x, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, x, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, x, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wxw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, x, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _xw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, x, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, y, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, y, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, y, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wyw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, y, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _yw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, y, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, z, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, z, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, z, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wzw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, z, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _zw_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, z, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, w, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, w, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, w, w, 0);
    }

    /// <summary>
    /// Broadcasts w into the first three slots: (1, 2, 3, 4) gives (4, 4, 4, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 www_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, w, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _ww_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, w, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 x_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, 0, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 y_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, 0, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 z_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, 0, w, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 w_w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, 0, w, 0);
    }

    /// <summary>
    /// Moves w one slot to the left and zeroes every other slot: (1, 2, 3, 4) gives (0, 0, 4, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 __w_
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, 0, w, 0);
    }

    /// <summary>
    /// From here both trailing slots are 0 and only the first two vary: (1, 2, 3, 4) gives (1, 1,
    /// 0, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, x, 0, 0);
    }

    /// <summary>
    /// Swaps the first two components and clears the rest: (1, 2, 3, 4) gives (2, 1, 0, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, x, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, x, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wx__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, x, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _x__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, x, 0, 0);
    }

    /// <summary>
    /// Keeps x and y in place and zeroes z and w, so (1, 2, 3, 4) gives (1, 2, 0, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, y, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, y, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, y, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wy__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, y, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _y__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, y, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, z, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, z, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, z, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 wz__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, z, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _z__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, z, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 xw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, w, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 yw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, w, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 zw__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, w, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 ww__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, w, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 _w__
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(0, w, 0, 0);
    }

    /// <summary>
    /// Single-letter forms keep one component, placed in the first slot: (1, 2, 3, 4) gives (1, 0,
    /// 0, 0), and w___ below gives (4, 0, 0, 0).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 x___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(x, 0, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 y___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(y, 0, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 z___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(z, 0, 0, 0);
    }

    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public ulong4 w___
    {
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        get => new(w, 0, 0, 0);
    }
}

/// <summary>
/// Pairs BinaryWriter and BinaryReader with ulong4, so vectors can be written into a binary stream
/// and read back out of it.
/// </summary>
public static class Ulong4Extensions
{
    /// <summary>
    /// Writes the four components as four 8-byte values, 32 bytes in all, in x, y, z, w order.
    /// BinaryWriter stores each ulong in little-endian byte order. The in modifier passes the
    /// vector by read-only reference.
    /// </summary>
    public static void Write(this System.IO.BinaryWriter bw, in ulong4 v)
    {
        // The order of these four writes is the stored layout. Read4D_UInt64 reads in the same
        // order, so changing one order requires changing the other.
        bw.Write(v.x);
        bw.Write(v.y);
        bw.Write(v.z);
        bw.Write(v.w);
    }

    /// <summary>
    /// Reads 32 bytes and builds a vector from them, the inverse of Write. If the stream ends
    /// before all four values are read, ReadUInt64 throws EndOfStreamException and no vector is
    /// returned.
    /// </summary>
    public static ulong4 Read4D_UInt64(this System.IO.BinaryReader br)
    {
        // C# evaluates arguments left to right, so the first value read becomes x and the last
        // becomes w, matching the write order. With the bytes for 1, 2, 3 and 4 in sequence, the
        // result is (1, 2, 3, 4).
        return new ulong4(br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64());
    }
}
