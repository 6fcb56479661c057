/*
 * Gives bool4 a set of read-only swizzle properties, each of which builds and returns a new bool4
 * by passing the current components to the constructor in the order its name spells. An underscore
 * in a name stands for a slot filled with the literal false instead of a component. No getter
 * reads or writes any state beyond x, y, z and w, so the properties can be called in any order and
 * any number of times with the same result. Every property is hidden from System.Text.Json
 * serialization and from the debugger's variable view, and every getter is marked for aggressive
 * inlining. Within each group the first letter cycles through x, y, z, w and _ before the second
 * letter advances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Numerics;
using System.Text.Json.Serialization;

namespace BaseX
{
	/// <summary>
	/// Struct used to represent a vector with 4 components. X, Y, Z and W.
	/// </summary>
    public readonly partial struct bool4 : IVector<bool>, IEquatable<bool4>
	{
        /// <summary>
        /// Each letter of the name maps onto one constructor argument in turn, and each underscore
        /// maps onto false. With x, y, z, w = true, false, true, false, w_wz passes (false, false,
        /// false, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w_wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, z); }
        /// <summary>
        /// Both leading arguments are the constant false, so only the last two depend on the
        /// source. With z = true and w = false it passes (false, false, false, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 __wz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, z); }
        /// <summary>
        /// From here on, each property in the group passes false third and z fourth, while the
        /// first two letters walk through every pairing. With x = true and z = false, xx_z passes
        /// (true, true, false, false).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, z); }
        /// <summary>
        /// z is read twice, in the first and last slots. Because the struct is readonly, taking the
        /// same component twice leaves the source unchanged.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wx_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, z); }
        /// <summary>
        /// The underscore variant closes each run of five before the second letter advances. Here
        /// the first argument is the constant false.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _x_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, z); }
        /// <summary>
        /// x and y keep their original positions, and only the last two slots change. With x, y, z
        /// = true, true, false, the arguments are (true, true, false, false).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wy_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _y_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, z); }
        /// <summary>
        /// z fills three of the four slots. With z = true, the arguments are (true, true, false,
        /// true), so the result does not depend on x, y or w.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, z); }
        /// <summary>
        /// The second slot now takes w, so the result mixes w with z while the third slot stays
        /// false.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, false, z); }
        /// <summary>
        /// Two constant falses fill the middle slots, so only the first letter and z carry
        /// information. With y = true and z = false, y__z below passes (true, false, false, false).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, z); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, z); }
        /// <summary>
        /// Only z survives, in the fourth slot. With z = false, all four arguments are false
        /// whatever x, y and w hold.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, z); }
        /// <summary>
        /// This starts the group that passes x third and w fourth, with no constant slot. With x =
        /// false and w = true, xxxw passes (false, false, false, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, w); }
        /// <summary>
        /// The first three components appear in reverse order while w stays last. With x, y, z, w =
        /// true, false, false, true, the arguments are (false, false, true, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, w); }
        /// <summary>
        /// The pair (x, w) is passed twice, so the first and third arguments always match, as do
        /// the second and fourth.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, w); }
        /// <summary>
        /// The constant false sits in the second slot here, between a component and the fixed x, w
        /// tail.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, w); }
        /// <summary>
        /// Only x and w reach the result, in the last two slots. With x = true and w = false, the
        /// arguments are (false, false, true, false).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, w); }
        /// <summary>
        /// This starts the group that passes y third instead of x. It follows the same first- and
        /// second-letter order as the group above, so matching entries differ only in that slot.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, w); }
        /// <summary>
        /// Only z is left out, because y fills both the second and third slots. With x, y, w =
        /// false, true, true, the arguments are (false, true, true, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, w); }
        /// <summary>
        /// Against the identity order x, y, z, w, only y and z trade places. With x, y, z, w =
        /// false, true, false, true, the arguments are (false, false, true, true).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, w); }
        /// <summary>
        /// The pair (y, w) is passed twice, so the first and third arguments always match, as do
        /// the second and fourth.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, w); }
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, w); }
        /// <summary>
        /// The second slot is the constant false, and x, y and w keep the order they have in the
        /// source.
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 x_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, w); }
        /// <summary>
        /// y fills both the first and third slots with false between them. With y = true and w =
        /// false, the arguments are (true, false, true, false).
        /// </summary>
        [JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, w); }
    }
}
