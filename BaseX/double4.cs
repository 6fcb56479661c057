/*
 * Builds reordered copies of a double4 (swizzles) whose last component is the source x, plus a
 * final group ending in x then y. Every property here is a get-only accessor that returns a new
 * double4 from the source components. The property name spells the arguments in order: the letters
 * x, y, z and w copy that component, and an underscore puts the literal 0.0 in that position.
 * Because the struct is readonly, reading a swizzle never changes the source vector. The
 * attributes hide these derived values from debugger views and from System.Text.Json
 * serialization.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable
    {
        /// <summary>
        /// Keeps this computed value out of debugger variable windows and out of System.Text.Json
        /// output. Inspecting or serializing a double4 therefore does not list every swizzle
        /// combination alongside the vector itself.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _zzx
        {
            // AggressiveInlining asks the JIT to inline the getter, so a swizzle read usually
            // becomes a direct construction of the new vector at the call site.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A leading underscore becomes the literal 0.0 in the first argument. For v = (1,
                // 2, 3, 4) this gives (0, 3, 3, 1), with z copied into both middle slots.
                return new double4(0.0, z, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // x is read twice, for the first and fourth arguments. The getter only reads, so
                // repeating a component is harmless: (1, 2, 3, 4) gives (1, 4, 3, 1).
                return new double4(x, w, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 ywzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this yields (2, 4, 3, 1). The source is passed by value, so the
                // caller's vector is left as it was.
                return new double4(y, w, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z shows up in both the first and third slots, so (1, 2, 3, 4) gives (3, 4, 3,
                // 1).
                return new double4(z, w, z, x);
            }
        }

        /// <summary>
        /// Here JsonIgnore is listed before DebuggerBrowsable. Attribute order has no meaning in
        /// C#, so this property behaves like the ones whose attributes are in the other order.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wwzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w fills the first two slots. (1, 2, 3, 4) gives (4, 4, 3, 1).
                return new double4(w, w, z, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _wzx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The literal 0.0 is always positive zero. A negative-zero component in the source
                // never carries into an underscore slot; for (1, 2, 3, 4) the result is (0, 4, 3,
                // 1).
                return new double4(0.0, w, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 x_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The underscore in the second letter zeroes the second argument. (1, 2, 3, 4)
                // gives (1, 0, 3, 1).
                return new double4(x, 0.0, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 y_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (2, 0, 3, 1). NaN or infinity in y, z or x is
                // copied through unchanged.
                return new double4(y, 0.0, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 z_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, 0.0, z, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 w_zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w moves to the front and the second slot is zeroed. (1, 2, 3, 4) gives (4, 0, 3,
                // 1).
                return new double4(w, 0.0, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 __zx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only z and x survive, in the last two slots. (1, 2, 3, 4) gives (0, 0, 3, 1).
                return new double4(0.0, 0.0, z, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The ...wx group starts here. x appears three times and w sits in the third slot:
                // (1, 2, 3, 4) gives (1, 1, 4, 1).
                return new double4(x, x, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, x, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (3, 1, 4, 1). The order of the name's letters is
                // exactly the order of the arguments.
                return new double4(z, x, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wxwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The x and w pair is repeated, so (1, 2, 3, 4) gives (4, 1, 4, 1).
                return new double4(w, x, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _xwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Zero first, then x, w, x. (1, 2, 3, 4) gives (0, 1, 4, 1).
                return new double4(0.0, x, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, y, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, y, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Every source component is used once, so this is a permutation with nothing lost.
                // (1, 2, 3, 4) gives (3, 2, 4, 1).
                return new double4(z, y, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, y, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _ywx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(0.0, y, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, z, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Also a full permutation of the four components. (1, 2, 3, 4) gives (2, 3, 4, 1),
                // so each component moves one slot toward the front.
                return new double4(y, z, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, z, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wzwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, z, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _zwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 3, 4, 1). This matches zzwx except that the first slot
                // holds 0.0 instead of z.
                return new double4(0.0, z, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, w, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 ywwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, w, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, w, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wwwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w fills the first three slots. (1, 2, 3, 4) gives (4, 4, 4, 1).
                return new double4(w, w, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _wwx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(0.0, w, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 x_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The middle zero separates the two x copies. (1, 2, 3, 4) gives (1, 0, 4, 1).
                return new double4(x, 0.0, w, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 y_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, 0.0, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 z_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, 0.0, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 w_wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, 0.0, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 __wx
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only w and x are kept, in the last two slots. (1, 2, 3, 4) gives (0, 0, 4, 1).
                return new double4(0.0, 0.0, w, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xx_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The ..._x group starts here, with the third argument fixed at 0.0. (1, 2, 3, 4)
                // gives (1, 1, 0, 1).
                return new double4(x, x, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yx_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, x, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zx_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, x, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wx_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, x, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _x_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Zeros alternate with x. (1, 2, 3, 4) gives (0, 1, 0, 1).
                return new double4(0.0, x, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xy_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, y, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yy_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, y, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zy_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (3, 2, 0, 1). A z or y that is NaN stays NaN in
                // its slot.
                return new double4(z, y, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 wy_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, y, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _y_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(0.0, y, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xz_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, z, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yz_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, z, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zz_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, z, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wz_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, z, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _z_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z is kept in the second slot between two zeros. (1, 2, 3, 4) gives (0, 3, 0, 1).
                return new double4(0.0, z, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xw_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, w, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yw_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, w, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zw_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, w, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 ww_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w is duplicated in the first two slots and the third is zeroed. (1, 2, 3, 4)
                // gives (4, 4, 0, 1).
                return new double4(w, w, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _w_x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(0.0, w, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 x__x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // x appears at both ends with zeros between. (1, 2, 3, 4) gives (1, 0, 0, 1).
                return new double4(x, 0.0, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 y__x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, 0.0, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 z__x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, 0.0, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 w__x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, 0.0, 0.0, x);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 ___x
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Three leading underscores leave only x, in the last argument. (1, 2, 3, 4) gives
                // (0, 0, 0, 1).
                return new double4(0.0, 0.0, 0.0, x);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xxxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The group ending in x then y starts here. x fills the first three slots: (1, 2,
                // 3, 4) gives (1, 1, 1, 2).
                return new double4(x, x, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yxxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, x, x, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zxxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(z, x, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wxxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, x, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _xxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Zero first, then x twice and y. (1, 2, 3, 4) gives (0, 1, 1, 2).
                return new double4(0.0, x, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xyxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The x and y pair is repeated. (1, 2, 3, 4) gives (1, 2, 1, 2).
                return new double4(x, y, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yyxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, y, x, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zyxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this yields (3, 2, 1, 2). y is read for both the second and
                // fourth arguments.
                return new double4(z, y, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wyxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(w, y, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _yxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Zero followed by y, x, y. (1, 2, 3, 4) gives (0, 2, 1, 2).
                return new double4(0.0, y, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xzxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(x, z, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yzxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new double4(y, z, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zzxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z is duplicated ahead of x and y. (1, 2, 3, 4) gives (3, 3, 1, 2).
                return new double4(z, z, x, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wzxy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A full permutation with w moved to the front. (1, 2, 3, 4) gives (4, 3, 1, 2).
                return new double4(w, z, x, y);
            }
        }
    }
}
