/*
 * Gives int4 read-only swizzle properties, each of which builds a new int4 from this vector's own
 * components in the order its name spells. In each name, a letter x, y, z or w copies that
 * component into that slot, and an underscore puts a literal 0 there. The properties here cover
 * names ending zw (from zzzw on), ww and _w, and the start of the x_ group up to yzx_. Within a
 * group, the first letter cycles fastest through x, y, z, w, _, then the second letter advances.
 * Each getter only reads fields and calls the four-argument constructor, so no state is shared, no
 * call order matters, and the source vector is never changed.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct int4 : IVector<int>
{
    /// <summary>
    /// JsonIgnore keeps System.Text.Json from writing this computed value as a member of its own
    /// when an int4 is serialized. DebuggerBrowsable Never hides it from debugger variable views,
    /// so the debugger does not list every derived vector. AggressiveInlining only asks the JIT to
    /// inline the getter. With v = (1, 2, 3, 4), zzzw gives (3, 3, 3, 4): the z component repeats
    /// three times and w stays last.
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, z, w); } }
    /// <summary>
    /// Components may appear in any slot and any number of times because the getter only reads
    /// them. For (1, 2, 3, 4) this gives (4, 3, 3, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, z, w); } }
    /// <summary>
    /// A leading underscore is a literal 0, not a component read. It is the fifth and last
    /// first-letter choice in each cycle, after x, y, z and w. For (1, 2, 3, 4) this gives (0, 3,
    /// 3, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, z, w); } }
    /// <summary>
    /// The second letter advances to w here and the first letter restarts at x. For (1, 2, 3, 4)
    /// this gives (1, 4, 3, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, z, w); } }
    /// <summary>
    /// An underscore in the second place zeroes that slot whatever y holds. For (1, 2, 3, 4) this
    /// gives (1, 0, 3, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, z, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, z, w); } }
    /// <summary>
    /// This is the last name ending zw, giving (0, 0, 3, 4) for (1, 2, 3, 4). After it the third
    /// letter moves from z to w, and both leading letters restart at x.
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, z, w); } }
    /// <summary>
    /// The ww group starts here, with the source w filling both trailing slots. For (1, 2, 3, 4)
    /// this gives (1, 1, 4, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, w, w); } }
    /// <summary>
    /// The second letter is w here, so three of the four slots hold w. For (1, 2, 3, 4) this gives
    /// (1, 4, 4, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, w, w); } }
    /// <summary>
    /// This broadcasts w into every slot. For (1, 2, 3, 4) it gives (4, 4, 4, 4), and for (0, 0, 0,
    /// -7) it gives (-7, -7, -7, -7).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, w, w); } }
    /// <summary>
    /// Only the first slot is zeroed. For (1, 2, 3, 4) this gives (0, 4, 4, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, w, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, w, w); } }
    /// <summary>
    /// This closes the ww group, giving (0, 0, 4, 4) for (1, 2, 3, 4). The next group writes 0 into
    /// the third slot instead of a component.
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, w, w); } }
    /// <summary>
    /// The third slot is a literal 0 whatever z holds. For (1, 2, 3, 4) this gives (1, 1, 0, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, 0, w); } }
    /// <summary>
    /// Two underscores zero two slots, leaving only y and w from the source. For (1, 2, 3, 4) this
    /// gives (0, 2, 0, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, z, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, z, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, z, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, w, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, w, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, w, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, w, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, w, 0, w); } }
    /// <summary>
    /// For (1, 2, 3, 4) this keeps only the outer components: (1, 0, 0, 4).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, 0, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, 0, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, 0, 0, w); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, 0, 0, w); } }
    /// <summary>
    /// Only w survives, giving (0, 0, 0, 4) for (1, 2, 3, 4). This is the last name here whose
    /// fourth letter is w. From the next line on, the fourth slot is a literal 0 and the third
    /// letter restarts at x.
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, 0, 0, w); } }
    /// <summary>
    /// The fourth slot is 0 whatever w holds. For (1, 2, 3, 4) this gives (1, 1, 1, 0).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, x, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, x, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, x, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, x, x, 0); } }
    /// <summary>
    /// Both ends are zeroed and x fills the middle. For (1, 2, 3, 4) this gives (0, 1, 1, 0).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, x, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, y, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, y, x, 0); } }
    /// <summary>
    /// This reverses the first three components and clears the fourth. For (1, 2, 3, 4) it gives
    /// (3, 2, 1, 0).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(z, y, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(w, y, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(0, y, x, 0); } }
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(x, z, x, 0); } }
    /// <summary>
    /// This is the last property here. It moves each of the first three components one slot left,
    /// with x wrapping to the third slot, and clears the fourth. For (1, 2, 3, 4) it gives (2, 3,
    /// 1, 0).
    /// </summary>
    [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)] public int4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new int4(y, z, x, 0); } }
}
