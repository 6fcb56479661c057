/*
 * Adds to the readonly float4 struct a set of read-only swizzle properties. Each one builds a
 * fresh float4 by passing a fixed arrangement of x, y, z and w, or the literal 0f, to the
 * four-argument constructor. Each name spells its argument order letter by letter, with an
 * underscore standing for a 0f slot, so xz_y passes (x, z, 0f, y). The properties before xxxz all
 * pass y last, and those from xxxz on all pass z last. No getter writes state or depends on call
 * order, and every one is marked for inlining, skipped by System.Text.Json and hidden from the
 * debugger.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable
    {
        /// <summary>
        /// JsonIgnore stops System.Text.Json from writing or reading this property. Its result is
        /// recomputed on every get, so a serialized float4 needs nothing from it.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yzwy
        {
            // AggressiveInlining asks the JIT to inline this getter, so a read such as v.yzwy can
            // become the constructor call itself rather than a separate method call.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x=1, y=2, z=3, w=4 this passes (2, 3, 4, 2). y fills both the first and
                // last argument, so one source value may appear more than once.
                return new float4(y, z, w, y);
            }
        }

        /// <summary>
        /// The attribute order differs from the neighbouring properties but has no effect.
        /// DebuggerBrowsable Never keeps this property out of the debugger's expanded view of a
        /// float4, where dozens of swizzles would otherwise crowd the list.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z is read twice, so in the running example zzwy passes (3, 3, 4, 2).
                return new float4(z, z, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wzwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w is passed first and third, giving (4, 3, 4, 2). Because the struct is readonly
                // the getter cannot change its source, and each read returns a newly built value.
                return new float4(w, z, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _zwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The leading underscore becomes the literal 0f, which is positive zero, and x is
                // not read at all: (0, 3, 4, 2).
                return new float4(0f, z, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xwwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xwwy passes (1, 4, 4, 2), with w feeding both middle slots.
                return new float4(x, w, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ywwy passes (y, w, w, y), a palindrome, so reversing its slots yields the same
                // arrangement: (2, 4, 4, 2).
                return new float4(y, w, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zwwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zwwy passes (3, 4, 4, 2); only x is left unread.
                return new float4(z, w, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wwwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wwwy broadcasts w into the first three slots and keeps y last: (4, 4, 4, 2).
                return new float4(w, w, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _wwy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _wwy equals wwwy with the first slot replaced by 0f: (0, 4, 4, 2).
                return new float4(0f, w, w, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x_wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // An underscore in the second position puts 0f in the second argument, so x_wy
                // passes (1, 0, 4, 2).
                return new float4(x, 0f, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 y_wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // y_wy passes y both first and last: (2, 0, 4, 2).
                return new float4(y, 0f, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 z_wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z_wy passes (3, 0, 4, 2), and x is not read.
                return new float4(z, 0f, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 w_wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // w_wy reads w twice, in the first and third slots: (4, 0, 4, 2).
                return new float4(w, 0f, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 __wy
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Two underscores zero the first two slots and keep only w and y: (0, 0, 4, 2).
                return new float4(0f, 0f, w, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xx_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The third character of the name is an underscore, so the third argument is 0f:
                // xx_y passes (1, 1, 0, 2).
                return new float4(x, x, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yx_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // No arithmetic happens here, so NaN, infinities or negative zero held in y or x
                // are passed on exactly as read. yx_y passes (2, 1, 0, 2).
                return new float4(y, x, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zx_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zx_y passes (3, 1, 0, 2).
                return new float4(z, x, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wx_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wx_y passes (4, 1, 0, 2). w and y trade the ends they hold in the plain order.
                return new float4(w, x, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _x_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _x_y alternates zeros and values: (0f, x, 0f, y), here (0, 1, 0, 2).
                return new float4(0f, x, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xy_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xy_y keeps x and y in their first two slots, puts 0f where z would sit and
                // repeats y last: (1, 2, 0, 2).
                return new float4(x, y, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yy_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, y, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zy_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zy_y passes (3, 2, 0, 2).
                return new float4(z, y, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wy_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, y, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _y_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _y_y reads only y, placing it second and fourth with 0f between: (0, 2, 0, 2).
                return new float4(0f, y, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xz_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xz_y moves z into the second slot while the third is zeroed: (1, 3, 0, 2).
                return new float4(x, z, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yz_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, z, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zz_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zz_y passes (3, 3, 0, 2).
                return new float4(z, z, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wz_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, z, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _z_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(0f, z, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xw_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xw_y passes (1, 4, 0, 2).
                return new float4(x, w, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yw_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, w, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zw_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zw_y passes (3, 4, 0, 2).
                return new float4(z, w, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 ww_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ww_y passes (4, 4, 0, 2).
                return new float4(w, w, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _w_y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _w_y passes (0, 4, 0, 2), reading w and y once each.
                return new float4(0f, w, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 x__y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // x__y keeps only the first and last slots, from x and y: (1, 0, 0, 2).
                return new float4(x, 0f, 0f, y);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 y__y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, 0f, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 z__y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z__y passes (3, 0, 0, 2).
                return new float4(z, 0f, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 w__y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, 0f, 0f, y);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ___y
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // ___y has three zero slots, so y, as the fourth argument, is the only value read:
                // (0, 0, 0, 2).
                return new float4(0f, 0f, 0f, y);
            }
        }

        /// <summary>
        /// From here on the fourth argument is z instead of y. The same naming rule and attributes
        /// apply.
        /// </summary>
        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xxxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xxxz broadcasts x into the first three slots: (1, 1, 1, 3) for x=1, y=2, z=3,
                // w=4.
                return new float4(x, x, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yxxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // yxxz passes (2, 1, 1, 3).
                return new float4(y, x, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zxxz reads z twice and x twice: (3, 1, 1, 3).
                return new float4(z, x, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wxxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, x, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _xxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // In _xxz a leading 0f takes the place of the x that xxxz puts first: (0, 1, 1,
                // 3).
                return new float4(0f, x, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 xyxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xyxz passes (1, 2, 1, 3).
                return new float4(x, y, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yyxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, y, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zyxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zyxz passes (3, 2, 1, 3), the first three of x, y, z reversed and z repeated
                // last.
                return new float4(z, y, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wyxz passes (4, 2, 1, 3); all four values appear once.
                return new float4(w, y, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _yxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(0f, y, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xzxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xzxz repeats the pair (x, z) twice: (1, 3, 1, 3).
                return new float4(x, z, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yzxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, z, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zzxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zzxz reads z three times: (3, 3, 1, 3).
                return new float4(z, z, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wzxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, z, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 _zxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _zxz passes (0, 3, 1, 3).
                return new float4(0f, z, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xwxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xwxz passes (1, 4, 1, 3).
                return new float4(x, w, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 ywxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, w, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 zwxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(z, w, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 wwxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wwxz passes (4, 4, 1, 3).
                return new float4(w, w, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _wxz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _wxz passes (0, 4, 1, 3), reading x once, in the third slot.
                return new float4(0f, w, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 x_xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(x, 0f, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 y_xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, 0f, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 z_xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // z_xz passes (3, 0, 1, 3).
                return new float4(z, 0f, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 w_xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(w, 0f, x, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 __xz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // __xz keeps only x and z, in the last two slots: (0, 0, 1, 3).
                return new float4(0f, 0f, x, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xxyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xxyz differs from the plain x, y, z, w order in its last three slots, which
                // shift right and drop w: (1, 1, 2, 3).
                return new float4(x, x, y, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 yxyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                return new float4(y, x, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zxyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zxyz passes (3, 1, 2, 3).
                return new float4(z, x, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wxyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wxyz rotates the four values right by one, bringing w to the front: (4, 1, 2,
                // 3). Applying it four times in a row restores the starting arrangement.
                return new float4(w, x, y, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _xyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _xyz shifts x, y and z one slot right, puts 0f first and drops w: (0, 1, 2, 3).
                return new float4(0f, x, y, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xyyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xyyz passes (1, 2, 2, 3), with y filling both middle slots.
                return new float4(x, y, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 yyyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // yyyz broadcasts y into the first three slots: (2, 2, 2, 3).
                return new float4(y, y, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 zyyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // zyyz reads the same forwards and backwards: (3, 2, 2, 3).
                return new float4(z, y, y, z);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public float4 wyyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // wyyz passes (4, 2, 2, 3).
                return new float4(w, y, y, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 _yyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // _yyz passes (0, 2, 2, 3).
                return new float4(0f, y, y, z);
            }
        }

        [JsonIgnore]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float4 xzyz
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // xzyz passes (1, 3, 2, 3). z appears second and fourth, and w is not read.
                return new float4(x, z, y, z);
            }
        }
    }
}
