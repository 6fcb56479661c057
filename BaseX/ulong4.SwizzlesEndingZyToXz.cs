/*
 * Adds read-only swizzle properties to the four-component unsigned 64-bit vector. Each property
 * copies chosen components of the current value, or a literal zero, into a new ulong4 built
 * through the four-argument constructor. The property name spells the result from left to right:
 * x, y, z and w pick the matching field of this instance, and an underscore puts zero in that
 * slot. Members are ordered so that the first letter cycles fastest through x, y, z, w and
 * underscore, then the second letter, then the third. Every name ends in y except the final block,
 * which ends in xz. No property writes to the instance, so reading them in any order or repeatedly
 * gives the same result for the same vector.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct ulong4 : IVector<ulong>, IEquatable<ulong4>, IFormattable
    {
        /// <summary>
        /// w_zy, for v = (1, 2, 3, 4) as (x, y, z, w), yields (4, 0, 3, 2): w goes first, the
        /// underscore slot gets the cast zero, then z and y follow. Both attributes recur on every
        /// property below for the same reason. DebuggerBrowsable Never keeps the debugger's
        /// variable view from listing each swizzle. JsonIgnore stops System.Text.Json from writing
        /// each one as an extra member next to the real components.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 w_zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, (ulong)0, this.z, this.y); } }
        /// <summary>
        /// __zy zeroes both leading slots, so (1, 2, 3, 4) becomes (0, 0, 3, 2). The (ulong)0 casts
        /// give each zero the component type explicitly, so all four arguments are ulong values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, (ulong)0, this.z, this.y); } }
        /// <summary>
        /// This starts the block whose last two slots are w then y, while the first two slots run
        /// through every combination of x, y, z, w and zero. xxwy reads x twice, so (1, 2, 3, 4)
        /// gives (1, 1, 4, 2). Repeating a component is a plain field read and leaves the source
        /// untouched.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.x, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.x, this.w, this.y); } }
        /// <summary>
        /// zxwy is one of four members in this file where each source component appears exactly
        /// once, so nothing is dropped: (1, 2, 3, 4) maps to (3, 1, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.x, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wxwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.x, this.w, this.y); } }
        /// <summary>
        /// A leading underscore is the fifth and last choice for the first slot in each run of
        /// five, and it puts zero there. _xwy turns (1, 2, 3, 4) into (0, 1, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.x, this.w, this.y); } }
        /// <summary>
        /// The run with y in the second slot begins here. xywy gives (1, 2, 4, 2), so y appears in
        /// both the second and the fourth slot of the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.y, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.y, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.y, this.w, this.y); } }
        /// <summary>
        /// wywy repeats the pair (w, y), so (1, 2, 3, 4) gives (4, 2, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.y, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.y, this.w, this.y); } }
        /// <summary>
        /// xzwy is the second member here that keeps every source component once, just reordered:
        /// (1, 2, 3, 4) becomes (1, 3, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.z, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.z, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.z, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.z, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.z, this.w, this.y); } }
        /// <summary>
        /// No arithmetic happens in any getter, so extreme inputs such as ulong.MaxValue pass
        /// through unchanged and nothing can overflow. Only the underscore slots differ from a
        /// source field. xwwy gives (1, 4, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.w, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.w, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.w, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.w, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.w, this.w, this.y); } }
        /// <summary>
        /// The runs with an underscore in the second slot come after the w runs. x_wy keeps x,
        /// zeroes the second slot and gives (1, 0, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, (ulong)0, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, (ulong)0, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, (ulong)0, this.w, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, (ulong)0, this.w, this.y); } }
        /// <summary>
        /// __wy closes the w-then-y block with both leading slots zero: (0, 0, 4, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, (ulong)0, this.w, this.y); } }
        /// <summary>
        /// This starts the block with zero in the third slot and y in the last. The first two slots
        /// again range over x, y, z, w and zero, so xx_y gives (1, 1, 0, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.x, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.x, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.x, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.x, (ulong)0, this.y); } }
        /// <summary>
        /// _x_y alternates zero with a component: (1, 2, 3, 4) becomes (0, 1, 0, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.x, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.y, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.y, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.y, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.y, (ulong)0, this.y); } }
        /// <summary>
        /// _y_y reads y twice and zeroes the other two slots, giving (0, 2, 0, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.y, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.z, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.z, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.z, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.z, (ulong)0, this.y); } }
        /// <summary>
        /// _z_y gives (0, 3, 0, 2); z moves from the third slot of the source to the second slot of
        /// the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.z, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.w, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.w, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.w, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.w, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.w, (ulong)0, this.y); } }
        /// <summary>
        /// The runs with zero in both middle slots begin here. x__y gives (1, 0, 0, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, (ulong)0, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, (ulong)0, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, (ulong)0, (ulong)0, this.y); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, (ulong)0, (ulong)0, this.y); } }
        /// <summary>
        /// ___y is the only member in this file whose result keeps a single source component, with
        /// y alone in the last slot: (1, 2, 3, 4) becomes (0, 0, 0, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, (ulong)0, (ulong)0, this.y); } }
        /// <summary>
        /// This starts the block that ends in x then z, using the same ordering as the blocks
        /// above. xxxz reads x three times, giving (1, 1, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.x, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.x, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.x, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.x, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.x, this.x, this.z); } }
        /// <summary>
        /// xyxz restores y in the second slot while x repeats in the third: (1, 2, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.y, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.y, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.y, this.x, this.z); } }
        /// <summary>
        /// wyxz is a reordering that keeps every component once, giving (4, 2, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.y, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.y, this.x, this.z); } }
        /// <summary>
        /// xzxz repeats the pair (x, z), so (1, 2, 3, 4) gives (1, 3, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.z, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.z, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.z, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.z, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.z, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, this.w, this.x, this.z); } }
        /// <summary>
        /// ywxz is the last of the four members here that use each source component exactly once:
        /// (1, 2, 3, 4) becomes (2, 4, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.y, this.w, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.z, this.w, this.x, this.z); } }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.w, this.w, this.x, this.z); } }
        /// <summary>
        /// _wxz zeroes the first slot and places w before x and z, giving (0, 4, 1, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4((ulong)0, this.w, this.x, this.z); } }
        /// <summary>
        /// x_xz, the final member, gives (1, 0, 1, 3). The properties do not depend on one another,
        /// so their order in source has no effect on behaviour.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public ulong4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new ulong4(this.x, (ulong)0, this.x, this.z); } }
    }
}
