/*
 * Adds read-only swizzle properties to the four-component boolean vector. Each getter reads chosen
 * components of the current value and returns them, reordered or repeated, as a new bool4, and an
 * underscore in the name fills that output slot with false. The four characters of a property name
 * map in order to the four constructor arguments, so the name alone says which source component
 * lands in which output slot. No state is shared or changed: bool4 is a readonly struct, so a
 * getter only reads x, y, z and w and builds a fresh value, and the properties can be read in any
 * order. The properties run in blocks sorted by their last two characters: wy, then _y, then xz.
 * Within a block the first character varies fastest through x, y, z, w and underscore, and the
 * second character varies next.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct bool4 : IVector<bool>
{
    /// <summary>
    /// Each property in this file carries the same attributes. DebuggerBrowsable Never keeps the
    /// debugger's variable view from listing these computed values, which are only rearranged
    /// copies of the same four fields. JsonIgnore stops System.Text.Json from writing each public
    /// getter as its own member when a bool4 is serialized. AggressiveInlining asks the JIT to
    /// inline the getter, so reading a swizzle can cost about the same as calling the constructor
    /// directly.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.x, this.w, this.y); }
    /// <summary>
    /// With x=true, y=false, z=true and w=false, yxwy passes y, x, w, y and gives (false, true,
    /// false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.x, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.x, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.x, this.w, this.y); }
    /// <summary>
    /// A leading underscore puts the literal false in the first slot whatever x holds, so only x, w
    /// and y are read. With x=true, w=true and y=false the result is (false, true, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.x, this.w, this.y); }
    /// <summary>
    /// Here y is read twice, for the second and fourth slots. Because the struct is readonly, both
    /// reads see the same value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.y, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.y, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.y, this.w, this.y); }
    /// <summary>
    /// The pair (w, y) is repeated in both halves of the result. With w=true and y=false this gives
    /// (true, false, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.y, this.w, this.y); }
    /// <summary>
    /// The first slot is false and y is repeated in slots two and four, so only y and w affect the
    /// result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.y, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.z, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.z, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.z, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.z, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.z, this.w, this.y); }
    /// <summary>
    /// w fills both middle slots. With x=false, w=true and y=true the result is (false, true, true,
    /// true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.w, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.w, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.w, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.w, this.w, this.y); }
    /// <summary>
    /// The first slot is false and w is repeated in slots two and three, so z is never read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.w, this.w, this.y); }
    /// <summary>
    /// The underscore has moved to the second position, so the second output slot is false while
    /// the first still follows the leading letter.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, false, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, false, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, false, this.w, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, false, this.w, this.y); }
    /// <summary>
    /// Two constant slots leave only w and y carried over. If both are false, the whole result is
    /// false in every slot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, this.w, this.y); }
    /// <summary>
    /// The _y block begins here: the third slot is false instead of w, and y stays in the fourth
    /// slot. The first two characters cycle in the same order as in the wy block.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.x, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.x, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.x, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.x, false, this.y); }
    /// <summary>
    /// The first and third slots are constant false, so the result holds x in slot two and y in
    /// slot four. With x=true and y=true it is (false, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.x, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.y, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.y, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.y, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.y, false, this.y); }
    /// <summary>
    /// y appears in slots two and four with false between and before them. y=true gives (false,
    /// true, false, true), and y=false gives all false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.y, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.z, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.z, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.z, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.z, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.z, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.w, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.w, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.w, false, this.y); }
    /// <summary>
    /// w is copied into the first two slots, the third is false, and y is last. For w=true and
    /// y=false the result is (true, true, false, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.w, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.w, false, this.y); }
    /// <summary>
    /// Both middle slots are false, so only the outer slots carry data: x in the first and y in the
    /// last.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, false, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, false, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, false, false, this.y); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, false, false, this.y); }
    /// <summary>
    /// Only y survives, in the fourth slot. With y=true the result is (false, false, false, true),
    /// and with y=false every slot is false.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, this.y); }
    /// <summary>
    /// The xz block begins here. x fills the third slot and z the fourth, while the first two
    /// characters again cycle through x, y, z, w and underscore.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.x, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.x, this.x, this.z); }
    /// <summary>
    /// z is read for both the first and the last slot, with x in both middle slots. With z=true and
    /// x=false the result is (true, false, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.x, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.x, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.x, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.y, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.y, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.y, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.y, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.y, this.x, this.z); }
    /// <summary>
    /// The pair (x, z) is repeated, so the result is the two components interleaved twice. With
    /// x=false and z=true it is (false, true, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.z, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.z, this.x, this.z); }
    /// <summary>
    /// z fills three of the four slots, and x only the third. With z=false and x=true the result is
    /// (false, false, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.z, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.z, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.z, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, this.w, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, this.w, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, this.w, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, this.w, this.x, this.z); }
    /// <summary>
    /// The first slot is false, followed by w, x and z. Only y of the four source components is
    /// ignored.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, this.w, this.x, this.z); }
    /// <summary>
    /// The second slot is false and x is read twice, for the first and third slots. With x=true and
    /// z=false the result is (true, false, true, false).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.x, false, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.y, false, this.x, this.z); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.z, false, this.x, this.z); }
    /// <summary>
    /// This is the last getter here. It returns w in the first slot, false in the second, then x
    /// and z. With w=true, x=false and z=true the result is (true, false, false, true).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
    public bool4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(this.w, false, this.x, this.z); }
}
