/*
 * Supplies read-only swizzle properties on double4 whose four-letter names describe the result.
 * Each getter builds a new double4 by reading this.x, this.y, this.z and this.w in the order its
 * name spells, and puts the constant 0.0 in every slot marked by an underscore. No getter keeps
 * state or alters the receiver, so they can be chained or called in any order, and each costs one
 * constructor call. Every property is hidden from the debugger's variable view and skipped by
 * System.Text.Json. Entries are grouped by their last two letters: zw, then ww, then _w, then x_.
 */
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Numerics;
using System.Diagnostics;
namespace BaseX
{
    public readonly partial struct double4 : IVector<double>
    {
        /// <summary>
        /// Slot 1 of the result is the constant 0.0, and slots 2 to 4 copy this.z, this.z and
        /// this.w, so with x=1, y=2, z=3, w=4 the result is (0, 3, 3, 4). The 0.0 is a literal
        /// positive zero, so it stays 0.0 even when a source member holds NaN or -0.0; only
        /// lettered slots carry such values through.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _zzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.z, this.z, this.w); }
        /// <summary>
        /// Read left to right, each letter picks the member copied into that slot, so xwzw gives
        /// (1, 4, 3, 4) for the sample values. A member may appear in several slots, as w does
        /// here, and is then read twice from the same receiver.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.w, this.z, this.w); }
        /// <summary>
        /// DebuggerBrowsable Never keeps the debugger from listing this computed property as one
        /// more double4 row, and JsonIgnore makes System.Text.Json skip it, so serialized output
        /// gains no nested object per getter. The order of the two attributes differs between
        /// entries and has no effect.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 ywzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.w, this.z, this.w); }
        /// <summary>
        /// zwzw repeats the pair z, w in both halves, giving (3, 4, 3, 4) for the sample values.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.w, this.z, this.w); }
        /// <summary>
        /// The slots take w, w, z, w, so three of the four hold the same value, as in (4, 4, 3, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wwzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.w, this.z, this.w); }
        /// <summary>
        /// _wzw zeroes slot 1 and keeps w, z, w behind it, as in (0, 4, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _wzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.w, this.z, this.w); }
        /// <summary>
        /// An underscore in slot 2 writes 0.0 there whatever this.y holds, so x_zw with the sample
        /// values yields (1, 0, 3, 4) and y does not reach the result at all.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 x_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, 0.0, this.z, this.w); }
        /// <summary>
        /// Same shape as x_zw, but slot 1 reads this.y, giving (2, 0, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 y_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, 0.0, this.z, this.w); }
        /// <summary>
        /// AggressiveInlining on each getter asks the JIT to inline the body, so a read such as
        /// v.z_zw can compile to the same code as the constructor call written out; z_zw itself
        /// gives (3, 0, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 z_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, 0.0, this.z, this.w); }
        /// <summary>
        /// w_zw copies w into both slot 1 and slot 4, giving (4, 0, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 w_zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, 0.0, this.z, this.w); }
        /// <summary>
        /// __zw zeroes both leading slots and leaves z and w where they were, as in (0, 0, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 __zw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, this.z, this.w); }
        /// <summary>
        /// This group has this.w in both slots 3 and 4, and slots 1 and 2 cycle through x, y, z, w
        /// and underscore as before; xxww gives (1, 1, 4, 4), so z is dropped unless a leading
        /// letter names it.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.x, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.x, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.x, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wxww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.x, this.w, this.w); }
        /// <summary>
        /// _xww puts 0.0 first and moves x into slot 2: (0, 1, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _xww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.x, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.y, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.y, this.w, this.w); }
        /// <summary>
        /// zyww swaps the usual order of y and z in the leading pair: (3, 2, 4, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.y, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wyww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.y, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _yww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.y, this.w, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.z, this.w, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 yzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.z, this.w, this.w); }
        /// <summary>
        /// zzww duplicates z into the first two slots while w fills the last two: (3, 3, 4, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.z, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wzww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.z, this.w, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _zww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.z, this.w, this.w); }
        /// <summary>
        /// xwww broadcasts w into the last three slots and keeps x first: (1, 4, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 xwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.w, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 ywww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.w, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.w, this.w, this.w); }
        /// <summary>
        /// wwww fills all four slots from this.w, as in (4, 4, 4, 4), so it broadcasts rather than
        /// reorders.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 wwww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.w, this.w, this.w); }
        /// <summary>
        /// _www keeps only w, three times, behind a zero: (0, 4, 4, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
        public double4 _www { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.w, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 x_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, 0.0, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 y_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, 0.0, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 z_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, 0.0, this.w, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 w_ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, 0.0, this.w, this.w); }
        /// <summary>
        /// __ww clears the first two slots and drops z: (0, 0, 4, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 __ww { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, this.w, this.w); }
        /// <summary>
        /// In this group slot 3 is fixed at 0.0 and slot 4 copies this.w, so z shows up only when a
        /// leading letter names it; xx_w gives (1, 1, 0, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.x, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.x, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.x, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wx_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.x, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _x_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.x, 0.0, this.w); }
        /// <summary>
        /// xy_w keeps x, y and w in their own slots and clears slot 3: (1, 2, 0, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.y, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.y, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.y, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wy_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.y, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _y_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.y, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.z, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.z, 0.0, this.w); }
        /// <summary>
        /// zz_w moves z out of slot 3 and into the first two: (3, 3, 0, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.z, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wz_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.z, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _z_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.z, 0.0, this.w); }
        /// <summary>
        /// xw_w copies w into slot 2 as well as slot 4: (1, 4, 0, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.w, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.w, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.w, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.w, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.w, 0.0, this.w); }
        /// <summary>
        /// x__w keeps only x and w in their own slots, with zeros between: (1, 0, 0, 4).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, 0.0, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, 0.0, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, 0.0, 0.0, this.w); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, 0.0, 0.0, this.w); }
        /// <summary>
        /// ___w keeps only w, in slot 4, so the result is (0, 0, 0, 4) for the sample values.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, 0.0, 0.0, this.w); }
        /// <summary>
        /// In this group slot 4 is 0.0 instead of w, and slot 3 copies this.x; xxx_ gives (1, 1, 1,
        /// 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.x, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.x, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.x, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.x, this.x, 0.0); }
        /// <summary>
        /// _xx_ zeroes both ends and fills the middle from x: (0, 1, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.x, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.y, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.y, this.x, 0.0); }
        /// <summary>
        /// zyx_ reverses the first three members and clears slot 4: (3, 2, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.y, this.x, 0.0); }
        /// <summary>
        /// wyx_ moves w into slot 1, so w still reaches the result even though slot 4 is zero: (4,
        /// 2, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.y, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(0.0, this.y, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.x, this.z, this.x, 0.0); }
        /// <summary>
        /// yzx_ rotates the first three members one place left: (2, 3, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.y, this.z, this.x, 0.0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.z, this.z, this.x, 0.0); }
        /// <summary>
        /// wzx_ takes w, z, x into the first three slots and 0.0 last, giving (4, 3, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new double4(this.w, this.z, this.x, 0.0); }
    }
}
