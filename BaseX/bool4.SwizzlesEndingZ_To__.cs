/*
 * Adds read-only swizzle properties to the bool4 struct, each building and returning a new bool4
 * from the values of x, y, z and w in the current instance. A property's name spells its four
 * constructor arguments in order: a letter means that member is read, and an underscore means the
 * literal false is passed. In this part, every property passes false as the fourth argument, and
 * the third argument is z, w or false, so it covers names ending in z_, w_ or __. No getter
 * changes state, so the properties can be read in any order and any number of times.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct bool4 : IVector<bool>, IEquatable<bool4>
    {    
        /// <summary>
        /// The name is read left to right as constructor arguments, so y_z_ with y true and z false
        /// passes (true, false, false, false). JsonIgnore keeps System.Text.Json from writing this
        /// public getter into serialized output, and DebuggerBrowsable hides it from debugger
        /// variable views. The inlining hint asks the JIT to expand the getter at its call site.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, z, false); }

        /// <summary>
        /// A repeated letter duplicates that value: z_z_ with z true passes (true, false, true,
        /// false), so the first and third arguments always match.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, z, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, z, false); }

        /// <summary>
        /// With underscores in the first two places, the result depends on z alone: z true gives
        /// (false, false, true, false), and z false gives four false arguments.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, z, false); }

        /// <summary>
        /// From here, the third argument reads w instead of z. For example, xxw_ with x true and w
        /// false passes (true, true, false, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, w, false); }

        /// <summary>
        /// A leading underscore shifts x into the second argument, so x true and w true give
        /// (false, true, true, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, w, false); }

        /// <summary>
        /// _yw_ ignores x and z entirely, so changing either of them never alters this result.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, w, false); }

        /// <summary>
        /// xww_ copies w into both the second and third arguments, so those two always agree.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, w, false); }

        /// <summary>
        /// www_ copies w into the first three arguments. Only the fourth stays false, as in every
        /// property of this part.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, w, false); }

        /// <summary>
        /// The false between x and w means only the first and third arguments can be true: x true
        /// and w true give (true, false, true, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, w, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, w, false); }

        /// <summary>
        /// __w_ depends on w alone. w true gives (false, false, true, false), and w false gives
        /// four false arguments.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, w, false); }

        /// <summary>
        /// From here, both the third and fourth arguments are false, so only the first two letters
        /// of the name carry values. For example, yx__ with x true and y false passes (false, true,
        /// false, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, false, false); }

        /// <summary>
        /// _x__ places x in the second argument and passes false everywhere else.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, false, false); }

        /// <summary>
        /// xz__ moves z from the third argument position into the second. With x false and z true,
        /// it passes (false, true, false, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, false, false); }

        /// <summary>
        /// xw__ pulls w into the second argument. With x true and w true, it passes (true, true,
        /// false, false).
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, false, false); }

        /// <summary>
        /// _w__ depends on w alone and passes it as the second argument.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, false, false); }

        /// <summary>
        /// The single-letter group passes false for three arguments. x___ with x true gives (true,
        /// false, false, false), and with x false it gives four false arguments.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, false, false); }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, false); }

        /// <summary>
        /// w___ reads only w and passes it as the first argument, so it is the one property in this
        /// group whose result depends on w and nothing else.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool4 w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, false); }
    }
}
