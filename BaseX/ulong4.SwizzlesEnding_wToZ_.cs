/*
 * Supplies swizzle getters for the four-component unsigned 64-bit vector. Each property reads the
 * struct's x, y, z and w values and returns a new ulong4 whose four arguments follow the letters
 * of the property name, with an underscore supplying 0ul in that slot. The properties share no
 * state and need no call order, and because the struct is readonly each getter only reads the
 * source and never changes it. Every getter is marked JsonIgnore so these derived views stay out
 * of JSON output, DebuggerBrowsable Never so they stay out of debugger views, and
 * AggressiveInlining so the call can be folded into the caller. The members run in order with the
 * first letter cycling fastest through x, y, z, w and underscore, then the second letter, then the
 * third.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

#pragma warning disable CS0660, CS0661, CS1591

namespace BaseX
{
    public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable
    {
        /// <summary>
        /// With x=1, y=2, z=3, w=4 this returns (1, 4, 0, 4). The underscore becomes a literal zero
        /// in the third slot, and w fills both the second and fourth slots. Values are only copied,
        /// never combined, so no ulong overflow can occur here or in any getter below.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, 0ul, w); }

        /// <summary>
        /// Same layout as xw_w, but the first slot reads y, so the sample values 1, 2, 3, 4 give
        /// (2, 4, 0, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, 0ul, w); }

        /// <summary>
        /// With the sample values this gives (3, 4, 0, 4). A z of zero simply yields a leading zero
        /// that is indistinguishable from an underscore slot, with no special case.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zw_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, 0ul, w); }

        /// <summary>
        /// w is copied into three of the four slots, so w=4 gives (4, 4, 0, 4) whatever x, y and z
        /// hold.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 ww_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, 0ul, w); }

        /// <summary>
        /// Zeros fill the first and third slots, so only w survives: w=4 gives (0, 4, 0, 4), and x,
        /// y and z are never read.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _w_w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, w, 0ul, w); }

        /// <summary>
        /// Keeps x and w at the ends and clears the middle pair, so 1, 2, 3, 4 gives (1, 0, 0, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 x__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0ul, 0ul, w); }

        /// <summary>
        /// Moves y into the first slot beside w, so the sample values give (2, 0, 0, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 y__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0ul, 0ul, w); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0ul, 0ul, w); }

        /// <summary>
        /// w appears both first and last, so w=4 gives (4, 0, 0, 4).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0ul, 0ul, w); }

        /// <summary>
        /// Only w is read. The result is (0, 0, 0, w), for example (0, 0, 0, 4), which isolates the
        /// fourth component in its own slot.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, 0ul, 0ul, w); }

        /// <summary>
        /// From here on the fourth slot is the literal 0ul instead of w, so w reaches the result
        /// only when it is named among the first three letters. This getter broadcasts x into the
        /// first three slots: x=1 gives (1, 1, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, x, 0ul); }

        /// <summary>
        /// w is read into the first slot even though the fourth slot is zero, so 1, 2, 3, 4 gives
        /// (4, 1, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, x, 0ul); }

        /// <summary>
        /// Leading underscore, so x=1 gives (0, 1, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, x, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, x, 0ul); }

        /// <summary>
        /// Reverses the first three components: 1, 2, 3, 4 gives (3, 2, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, y, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, x, 0ul); }

        /// <summary>
        /// Rotates the first three components left by one: 1, 2, 3, 4 gives (2, 3, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, z, x, 0ul); }

        /// <summary>
        /// Reads x twice with w between them: (1, 4, 1, 0) for the sample values.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, w, x, 0ul); }

        /// <summary>
        /// A zero sits between two copies of x: x=1 gives (1, 0, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0ul, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0ul, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0ul, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0ul, x, 0ul); }

        /// <summary>
        /// Only x is read, and it lands in the third slot: x=1 gives (0, 0, 1, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, 0ul, x, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, y, 0ul); }

        /// <summary>
        /// Rotates the first three components right by one: 1, 2, 3, 4 gives (3, 1, 2, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, y, 0ul); }

        /// <summary>
        /// Places w first, then x and y: (4, 1, 2, 0) for the sample values.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, x, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, y, 0ul); }

        /// <summary>
        /// Broadcasts y into the first three slots: y=2 gives (2, 2, 2, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, y, y, 0ul); }

        /// <summary>
        /// Swaps y and z while keeping x first: 1, 2, 3, 4 gives (1, 3, 2, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, z, y, 0ul); }

        /// <summary>
        /// Reads w, z and y in descending order, giving (4, 3, 2, 0) with the sample values.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, z, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, z, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, w, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, w, y, 0ul); }

        /// <summary>
        /// With the sample values this gives (3, 4, 2, 0). The fourth slot stays zero even though w
        /// is read into the second.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, w, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, w, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, w, y, 0ul); }

        /// <summary>
        /// Gives (1, 0, 2, 0) for the sample values, with zeros interleaved between x and y.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, 0ul, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, 0ul, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, 0ul, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, 0ul, y, 0ul); }

        /// <summary>
        /// Only y is read, and it lands in the third slot: y=2 gives (0, 0, 2, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, 0ul, y, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, x, z, 0ul); }

        /// <summary>
        /// Swaps x and y and keeps z third: 1, 2, 3, 4 gives (2, 1, 3, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, x, z, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, x, z, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, x, z, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, x, z, 0ul); }

        /// <summary>
        /// Keeps the first three components in place and replaces w with zero: 1, 2, 3, 4 gives (1,
        /// 2, 3, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, y, z, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, y, z, 0ul); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(z, y, z, 0ul); }

        /// <summary>
        /// Moves w into the first slot ahead of y and z: (4, 2, 3, 0) for the sample values.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(w, y, z, 0ul); }

        /// <summary>
        /// Zeros x's slot and w's slot and leaves y and z where they are: (0, 2, 3, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(0ul, y, z, 0ul); }

        /// <summary>
        /// Keeps x and duplicates z: 1, 2, 3, 4 gives (1, 3, 3, 0).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(x, z, z, 0ul); }

        /// <summary>
        /// Last getter in this run. With the sample values it gives (2, 3, 3, 0): y first, then z
        /// twice, then zero.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public ulong4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(y, z, z, 0ul); }
    }
}
