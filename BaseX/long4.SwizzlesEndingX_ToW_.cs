#pragma warning disable CS1591

using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct long4 : IVector<long>
{
    /// <summary>
    /// With v = (1, 2, 3, 4), yzx_ yields (2, 3, 1, 0): y, z and x rotate into the first three
    /// slots and the original w of 4 is dropped. JsonIgnore keeps these computed views out of
    /// System.Text.Json output. DebuggerBrowsable(Never) keeps them out of debugger variable
    /// windows, so neither serialization nor inspection lists one entry per swizzle.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, 0); }
    /// <summary>
    /// A leading underscore writes the literal 0 into the first slot instead of reading a field, so
    /// _zx_ on (1, 2, 3, 4) gives (0, 3, 1, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, x, 0); }
    /// <summary>
    /// From here the second slot reads w, so the source's w value survives by moving into slot two
    /// even though slot four is cleared; on (1, 2, 3, 4), xwx_ gives (1, 4, 1, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, x, 0); }
    /// <summary>
    /// An underscore in the second position zeros that slot, so x_x_ on (5, 6, 7, 8) gives (5, 0,
    /// 5, 0), keeping only the x value, in two places.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, x, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, x, 0); }
    /// <summary>
    /// __x_ isolates a single field: on (5, 6, 7, 8) it gives (0, 0, 5, 0), moving x into the third
    /// slot with every other slot zero.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, x, 0); }
    /// <summary>
    /// The third slot now reads y instead of x, and the same first-and-second-slot pattern repeats,
    /// so xxy_ on (1, 2, 3, 4) gives (1, 1, 2, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, 0); }
    /// <summary>
    /// Repeating one field fills the first three slots with copies of it: yyy_ on (1, 2, 3, 4)
    /// gives (2, 2, 2, 0). This differs from a full broadcast because the fourth slot stays 0.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, y, 0); }
    /// <summary>
    /// x_y_ on (1, 2, 3, 4) gives (1, 0, 2, 0), so the second slot is zero regardless of the
    /// source's y.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, y, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, y, 0); }
    /// <summary>
    /// The third slot reads z in this group; for example, zxz_ on (1, 2, 3, 4) gives (3, 1, 3, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, z, 0); }
    /// <summary>
    /// xyz_ keeps x, y and z in their own positions and only clears w, so (1, 2, 3, 4) becomes (1,
    /// 2, 3, 0). It is the only getter here that leaves the first three slots as they were.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, z, z, 0); }
    /// <summary>
    /// On (1, 2, 3, 4), xwz_ gives (1, 4, 3, 0): w moves to slot two while z stays in slot three,
    /// so w's value is kept even though the fourth slot is cleared.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, w, z, 0); }
    /// <summary>
    /// x_z_ on (1, 2, 3, 4) gives (1, 0, 3, 0), keeping x and z in place and zeroing the second and
    /// fourth slots.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0, z, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0, z, 0); }
    /// <summary>
    /// __z_ on (1, 2, 3, 4) gives (0, 0, 3, 0), isolating z in its own position.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, 0, z, 0); }
    /// <summary>
    /// In the last group the third slot reads w, so the fourth component's value moves one position
    /// left before slot four is zeroed: xxw_ on (1, 2, 3, 4) gives (1, 1, 4, 0).
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, x, w, 0); }
    /// <summary>
    /// xyw_ turns (1, 2, 3, 4) into (1, 2, 4, 0), keeping x and y and putting w where z was.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, w, 0); }
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, w, 0); }
    /// <summary>
    /// _yw_ gives (0, 2, 4, 0) on (1, 2, 3, 4). As with every getter above, the readonly receiver
    /// is not mutated; each call constructs and returns a new long4.
    /// </summary>
    [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public long4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0, y, w, 0); }
}
