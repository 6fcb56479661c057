/*
 * Builds reordered copies of a four-component boolean vector. Each read-only property reads some
 * of the x, y, z and w components in the order its name spells them and returns a new bool3 or
 * bool4. Every underscore in a name becomes a constant false slot. None of the getters writes to
 * the source, so reads can be chained, as in v.wzyx.xxxx, with each step working on the previous
 * result. The attributes on each property keep these swizzles out of System.Text.Json output and
 * out of debugger variable windows, and ask the JIT to inline the getter.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct bool4
{
    /// <summary>
    /// The letters of the name map to constructor arguments in order, so yx_ passes y first, x
    /// second and false third. With y true and x false the result is (true, false, false). The
    /// third slot is always false here because the name ends in an underscore.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, x, false); }
    /// <summary>
    /// JsonIgnore matters because these are public getters. Without it, System.Text.Json would
    /// write each one as its own JSON property next to the real components, repeating the same data
    /// many times.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, x, false); }
    /// <summary>
    /// Takes w, the last component, into the first slot of a three-component result. Only two of
    /// the four source values survive, and the third slot is padded with false.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, x, false); }
    /// <summary>
    /// Attribute order has no effect in C#, so DebuggerBrowsable before JsonIgnore behaves the same
    /// as the reverse order above. A leading underscore forces the first slot to false and leaves x
    /// in the middle: for x true the result is (false, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, x, false); }
    /// <summary>
    /// Keeps x and y in their original order, giving the first two components with a false third
    /// slot. For (true, false, true, true) it yields (true, false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, y, false); }
    /// <summary>
    /// Repeating a letter duplicates that component: yy_ copies y into both leading slots. So y
    /// false gives (false, false, false) whatever the other components hold.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, y, false); }
    /// <summary>
    /// Swaps the second and third source components into the first two slots, as (z, y, false).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, y, false); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, y, false); }
    /// <summary>
    /// Same shape as _x_ but with y in the middle slot. Slots one and three are constants, so only
    /// y can make the result differ from all-false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, y, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, z, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, z, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, z, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, z, false); }
    /// <summary>
    /// With z true the result is (false, true, false). With z false it is all false, regardless of
    /// x, y and w.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 _z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, z, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, w, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, w, false); }
    /// <summary>
    /// Pairs the last two source components in order. For (false, false, true, false) it returns
    /// (true, false, false).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool3 zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, w, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, w, false); }
    /// <summary>
    /// Puts w alone in the middle slot, with false constants in the first and third slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 _w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(false, w, false); }
    /// <summary>
    /// A name with two trailing underscores keeps one component in the first slot and fills both
    /// remaining slots with false. So x__ is true only in slot one, and only when x is true.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(x, false, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(y, false, false); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(z, false, false); }
    /// <summary>
    /// Same pattern for w: the result is (w, false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool3 w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool3(w, false, false); }
    /// <summary>
    /// From here the properties return bool4 and pass four arguments, still in name order. xxxx
    /// broadcasts x to all four slots, so x true gives (true, true, true, true).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, x); }
    /// <summary>
    /// Properties in this run share their last three letters and vary the first slot through x, y,
    /// z, w and underscore. yxxx puts y first and x in the other three slots.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 zxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, x); }
    /// <summary>
    /// The underscore variant of the run gives false in slot one and x in slots two to four. For x
    /// true it returns (false, true, true, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, x); }
    /// <summary>
    /// The second letter now changes to y while the first slot cycles again. xyxx passes x, y, x,
    /// x, so with x true and y false it returns (true, false, true, true).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 zyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, x); }
    /// <summary>
    /// Slot one is constant false and slot two copies y. The last two slots both read x.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 xzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 yzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, x); }
    /// <summary>
    /// Copies z into slots one and two and x into slots three and four. For z true and x false it
    /// returns (true, true, false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 zzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wzxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 _zxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 xwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 ywxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 zwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wwxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 _wxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, x); }
    /// <summary>
    /// An underscore in the second position gives (x, false, x, x): slot two is constant false
    /// while slot one still reads x.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 z_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 w_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, x); }
    /// <summary>
    /// Two leading underscores leave only slots three and four tied to the source, both copying x.
    /// For x false the whole result is false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, x); }
    /// <summary>
    /// The third letter advances to y, so xxyx reads x, x, y, x. For x true and y false it returns
    /// (true, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, x); }
    /// <summary>
    /// Alternates y and x across the four slots as (y, x, y, x).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 zxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 wxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, x); }
    /// <summary>
    /// Starts the first-slot cycle over with false, giving (false, x, y, x).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 zyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, x); }
    /// <summary>
    /// Slot one is false, slots two and three both read y, and slot four reads x.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 xzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 yzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 zzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, x); }
    /// <summary>
    /// Reverses the component order as (w, z, y, x). For (true, false, false, false) it returns
    /// (false, false, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wzyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, x); }
    /// <summary>
    /// Fills slot one with false and the last three slots with z, y and x, in that order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 _zyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 xwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, x); }
    /// <summary>
    /// Reads (y, w, y, x). Because y appears twice, changing y alone flips both slot one and slot
    /// three.
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 ywyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 zwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 wwyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 _wyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, x); }
    /// <summary>
    /// Another second-position underscore, giving (x, false, y, x).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, x); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 z_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, x); }
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 w_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, x); }
    /// <summary>
    /// Only the last two slots read the source, as y then x. For x true and y false it returns
    /// (false, false, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, x); }
    /// <summary>
    /// The third letter advances to z, so xxzx reads (x, x, z, x).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                                [System.Text.Json.Serialization.JsonIgnore] public bool4 xxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, x); }
    /// <summary>
    /// Like yxyx but with z in slot three, as (y, x, z, x). For (true, false, true, false) it
    /// returns (false, true, true, true).
    /// </summary>
    [System.Text.Json.Serialization.JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] public bool4 yxzx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, x); }
}
