/*
 * Exposes three-component swizzles of a four-component long vector. Each getter reads the x, y, z
 * and w components in the order its name spells, and an underscore puts a literal 0 in that slot.
 * The getters share no state, need no call order and only read components, so the readonly struct
 * is never changed by them. Every swizzle is hidden from the debugger's variable view and marked
 * for System.Text.Json to skip, so these derived values are not written alongside the vector's own
 * data.
 */
using System;
using System.Diagnostics;
using System.Security.Permissions;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Bson;
using static BaseX.TextUtils;

namespace BaseX
{
    #region Structs

    public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
    {
        /// <summary>
        /// Letter positions map to the long3 constructor arguments from left to right, and an
        /// underscore becomes 0. For the vector (1, 2, 3, 4), _yy reads y twice and returns (0, 2,
        /// 2).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, y); }
        /// <summary>
        /// Members are ordered so the first letter cycles fastest through x, y, z, w, _, then the
        /// middle letter, then the last letter. xzy opens the run whose middle letter is z and
        /// whose last letter is y. The attribute order differs from its neighbours but has no
        /// effect.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public long3 xzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, y); }
        /// <summary>
        /// Repeated letters are allowed: yzy copies y into both the first and third slots, so (1,
        /// 2, 3, 4) gives (2, 3, 2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public long3 yzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public long3 zzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public long3 wzy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, y); }
        /// <summary>
        /// Zero-prefixed forms such as _zy keep the remaining two components in their named slots.
        /// With (1, 2, 3, 4) this yields (0, 3, 2), dropping x and w entirely.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _zy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, y); }
        /// <summary>
        /// The w component can appear in any slot even though the result has only three. xwy on (1,
        /// 2, 3, 4) returns (1, 4, 2).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, y); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public long3 wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, y); }
        /// <summary>
        /// A middle underscore zeroes the second slot only: x_y on (1, 2, 3, 4) gives (1, 0, 2). No
        /// getter here calls another, so editing one changes just that one combination.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, y); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, y); }
        /// <summary>
        /// __y zeroes both leading slots. On (5, 6, 7, 8) it returns (0, 0, 6), with the y value
        /// alone in the third position.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, y); }
        /// <summary>
        /// The run whose last letter is z begins here and follows the same cycling order. xxz on
        /// (1, 2, 3, 4) repeats x and returns (1, 1, 3).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, z); }
        /// <summary>
        /// xyz passes the first three components through in order, so (1, 2, 3, 4) gives (1, 2, 3)
        /// with w discarded.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, z); }
        /// <summary>
        /// The AggressiveInlining hint asks the JIT to inline each getter, so a call such as yyz
        /// can reduce to three component reads and one long3 construction. The runtime may still
        /// decline the hint.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, z); }
        /// <summary>
        /// zzz broadcasts one component to all three slots, so (1, 2, 3, 4) gives (3, 3, 3).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, z); }
        /// <summary>
        /// Reordering that moves w ahead of z is expressed by name alone. xwz on (1, 2, 3, 4)
        /// yields (1, 4, 3).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, z); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, z); }
        /// <summary>
        /// __z ends the z run. On (1, 2, 3, 4) it returns (0, 0, 3).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 __z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, z); }
        /// <summary>
        /// Every getter from here through __w passes w as the last argument. xxw on (1, 2, 3, 4)
        /// gives (1, 1, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, w); }
        /// <summary>
        /// xyw skips z: (1, 2, 3, 4) becomes (1, 2, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, z, w); }
        /// <summary>
        /// yzw returns the trailing three components in order, so (1, 2, 3, 4) gives (2, 3, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, z, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, z, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, z, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, z, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, w, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, w, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, w, w); }
        /// <summary>
        /// www fills all three slots with w: (1, 2, 3, 4) becomes (4, 4, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, w, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, w, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, 0, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, 0, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, 0, w); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, 0, w); }
        /// <summary>
        /// __w keeps only w in the last slot, so (1, 2, 3, 4) gives (0, 0, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 __w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, 0, w); }
        /// <summary>
        /// Names ending in an underscore put 0 in the third slot. xx_ on (1, 2, 3, 4) gives (1, 1,
        /// 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, x, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, x, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, x, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, x, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, x, 0); }
        /// <summary>
        /// xy_ keeps the first two components and zeroes the third, so (1, 2, 3, 4) becomes (1, 2,
        /// 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(x, y, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(y, y, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(z, y, 0); }
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(w, y, 0); }
        /// <summary>
        /// _y_ leaves only y, in the middle slot: (1, 2, 3, 4) becomes (0, 2, 0). It closes the run
        /// whose middle letter is y and whose last position is zero.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public long3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long3(0, y, 0); }
    }
    #endregion
}
