/*
 * Reorders and duplicates the four ulong components of a ulong4 into new ulong4 values through
 * read-only properties whose names spell the result. Each letter x, y, z or w copies that
 * component of the receiver into the matching slot, and an underscore puts 0 there. Every property
 * in this part returns w as its fourth component. The third slot runs through y, z, w and then 0,
 * and within each group the second and first letters vary. No getter writes any state, so they can
 * be read in any order and any number of times; values are copied bit for bit with no arithmetic,
 * so nothing can overflow.
 */
namespace BaseX
{
    public readonly partial struct ulong4 : global::System.IEquatable<ulong4>, global::System.IFormattable, BaseX.IVector<ulong>
    {
        /// <summary>
        /// Both attributes here recur on every swizzle below. Hiding the property from the debugger
        /// keeps variable windows from listing many derived vectors beside the real components.
        /// JsonIgnore matters more: the getter returns another ulong4 carrying these same
        /// properties. Without it, System.Text.Json would follow each swizzle into a new vector and
        /// then into that vector's swizzles, never reaching a leaf, until it hit its maximum depth
        /// and threw.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zwyw
        {
            // Asks the JIT to inline the getter, so a read such as v.zwyw can compile down to
            // building the four-component value at the call site rather than making a call. It is
            // only a hint, and the runtime may still decline.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // With x=1, y=2, z=3, w=4 this gives (3, 4, 2, 4): w fills both the second and
                // fourth slots, and x is dropped.
                return new ulong4(z, w, y, w);
            }
        }
        /// <summary>
        /// Same layout as zwyw except that the first slot also reads w, so three of the four output
        /// slots carry the receiver's w.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wwyw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (4, 4, 2, 4); only y survives besides w.
                return new ulong4(w, w, y, w);
            }
        }
        /// <summary>
        /// A leading underscore stands for a constant zero in the first slot rather than for a
        /// component; the name is still a legal public C# identifier.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _wyw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this yields (0, 4, 2, 4). The zero does not depend on the
                // receiver: even if x is ulong.MaxValue, the first slot is 0.
                return new ulong4(0, w, y, w);
            }
        }
        /// <summary>
        /// Starts the run of names whose second slot is zero. The first letter then steps through
        /// x, y, z and w, and the last two slots stay y and w.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 x_yw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (1, 0, 2, 4).
                return new ulong4(x, 0, y, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 y_yw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // y appears twice here, in the first and third slots: (1, 2, 3, 4) gives (2, 0, 2,
                // 4).
                return new ulong4(y, 0, y, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 z_yw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this gives (3, 0, 2, 4).
                return new ulong4(z, 0, y, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 w_yw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (4, 0, 2, 4), with w copied into both the first and fourth
                // slots.
                return new ulong4(w, 0, y, w);
            }
        }
        /// <summary>
        /// Both leading slots are zero, so only y and w from the receiver survive. This is the last
        /// name here with y in the third slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 __yw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) the result is (0, 0, 2, 4); a receiver whose y and w are both 0
                // maps to the all-zero vector.
                return new ulong4(0, 0, y, w);
            }
        }
        /// <summary>
        /// Begins the 25 names with z third and w fourth. They run in five blocks by the second
        /// letter (x, y, z, w, then underscore). Within each block the first letter goes x, y, z,
        /// w, then underscore, so a given name can be found by that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xxzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // x is duplicated into both leading slots: (1, 2, 3, 4) becomes (1, 1, 3, 4).
                return new ulong4(x, x, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yxzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Swaps the first two components and keeps z and w in place: (1, 2, 3, 4) becomes
                // (2, 1, 3, 4). Reading yxzw twice, as v.yxzw.yxzw, restores the original order.
                return new ulong4(y, x, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zxzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this gives (3, 1, 3, 4).
                return new ulong4(z, x, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wxzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (4, 1, 3, 4); x moves from the first slot to the second.
                return new ulong4(w, x, z, w);
            }
        }
        /// <summary>
        /// The underscore entry closes each five-name block, after the w entry, matching the letter
        /// order x, y, z, w, underscore used throughout.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _xzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 1, 3, 4), so y is dropped and x shifts into the second
                // slot.
                return new ulong4(0, x, z, w);
            }
        }
        /// <summary>
        /// The identity swizzle: every slot takes its own component, so the result has the same x,
        /// y, z and w as the receiver but is built as a fresh value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xyzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Because each getter returns a ulong4, swizzles chain. v.zwyw.xyzw returns the
                // same components as v.zwyw, here (3, 4, 2, 4) for v = (1, 2, 3, 4).
                return new ulong4(x, y, z, w);
            }
        }
        /// <summary>
        /// Starts the five names with y second; as in every block, the first letter cycles x, y, z,
        /// w, then underscore.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yyzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // For (1, 2, 3, 4) this gives (2, 2, 3, 4): y overwrites x in the first slot.
                return new ulong4(y, y, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zyzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (3, 2, 3, 4).
                return new ulong4(z, y, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wyzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (4, 2, 3, 4); w occupies the first and last slots.
                return new ulong4(w, y, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _yzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Only the first slot differs from xyzw: (1, 2, 3, 4) gives (0, 2, 3, 4), zeroing
                // x while leaving y, z and w unchanged.
                return new ulong4(0, y, z, w);
            }
        }
        /// <summary>
        /// Opens the block whose second slot is z, so z fills both middle slots of the result in
        /// each of the next five properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xzzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (1, 3, 3, 4).
                return new ulong4(x, z, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yzzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, z, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zzzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Three slots take z: (1, 2, 3, 4) gives (3, 3, 3, 4).
                return new ulong4(z, z, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wzzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // The result reads the same from either end: (1, 2, 3, 4) gives (4, 3, 3, 4).
                return new ulong4(w, z, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _zzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (0, 3, 3, 4).
                return new ulong4(0, z, z, w);
            }
        }
        /// <summary>
        /// Opens the block with w in the second slot, so each of the next five results repeats w in
        /// slots two and four.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xwzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(x, w, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 ywzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, w, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zwzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Repeats the pair (z, w) twice: (1, 2, 3, 4) becomes (3, 4, 3, 4).
                return new ulong4(z, w, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wwzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (4, 4, 3, 4).
                return new ulong4(w, w, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _wzw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(0, w, z, w);
            }
        }
        /// <summary>
        /// Closing block of the z-third group. The second slot is the constant zero, and the first
        /// letter steps through x, y, z, w and underscore.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 x_zw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (1, 0, 3, 4). Unlike _xzw, x stays in the first slot and
                // the zero goes second.
                return new ulong4(x, 0, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 y_zw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, 0, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 z_zw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) becomes (3, 0, 3, 4).
                return new ulong4(z, 0, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 w_zw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(w, 0, z, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 __zw
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Keeps only the upper half: (1, 2, 3, 4) gives (0, 0, 3, 4), so the lower two
                // slots are zero whatever x and y hold.
                return new ulong4(0, 0, z, w);
            }
        }
        /// <summary>
        /// Begins the 25 names with w in both the third and fourth slots. They are ordered the same
        /// way as the z-third group: blocks by second letter, then by first letter within each
        /// block.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xxww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each half is a pair of equal values: (1, 2, 3, 4) gives (1, 1, 4, 4).
                return new ulong4(x, x, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yxww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (2, 1, 4, 4).
                return new ulong4(y, x, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zxww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(z, x, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wxww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 1, 4, 4).
                return new ulong4(w, x, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _xww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 1, 4, 4); y and z are both dropped.
                return new ulong4(0, x, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xyww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Like xyzw, but z is replaced by a second copy of w: (1, 2, 3, 4) gives (1, 2, 4,
                // 4).
                return new ulong4(x, y, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yyww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (2, 2, 4, 4).
                return new ulong4(y, y, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zyww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(z, y, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wyww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 2, 4, 4); only y escapes being overwritten by w.
                return new ulong4(w, y, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _yww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(0, y, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xzww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (1, 3, 4, 4): the upper three slots are z, w, w.
                return new ulong4(x, z, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yzww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, z, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zzww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Same pattern as xxww but drawn from the upper half: (1, 2, 3, 4) gives (3, 3, 4,
                // 4).
                return new ulong4(z, z, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wzww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(w, z, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _zww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 3, 4, 4).
                return new ulong4(0, z, w, w);
            }
        }
        /// <summary>
        /// From here to _www the second slot is also w, so at least three slots in each result hold
        /// w.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xwww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (1, 4, 4, 4).
                return new ulong4(x, w, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 ywww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, w, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zwww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (3, 4, 4, 4).
                return new ulong4(z, w, w, w);
            }
        }
        /// <summary>
        /// Broadcasts the last component: no other component of the receiver affects the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wwww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 4, 4, 4); with w equal to ulong.MaxValue, every slot
                // holds ulong.MaxValue.
                return new ulong4(w, w, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _www
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 4, 4, 4).
                return new ulong4(0, w, w, w);
            }
        }
        /// <summary>
        /// Last block of the w-third group, with the constant zero in the second slot.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 x_ww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (1, 0, 4, 4).
                return new ulong4(x, 0, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 y_ww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, 0, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 z_ww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(z, 0, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 w_ww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 0, 4, 4).
                return new ulong4(w, 0, w, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 __ww
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 0, 4, 4); only w reaches the output, in the two upper
                // slots.
                return new ulong4(0, 0, w, w);
            }
        }
        /// <summary>
        /// Begins the 15 names here with zero in the third slot and w in the fourth. Blocks follow
        /// the second letter x, then y, then z, and within each block the first letter goes x, y,
        /// z, w, then underscore.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xx_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (1, 1, 0, 4).
                return new ulong4(x, x, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yx_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (2, 1, 0, 4); z is dropped and the leading pair is swapped.
                return new ulong4(y, x, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zx_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(z, x, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wx_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 1, 0, 4).
                return new ulong4(w, x, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _x_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Zeros alternate with components: (1, 2, 3, 4) gives (0, 1, 0, 4).
                return new ulong4(0, x, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xy_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // Differs from the identity only in the third slot: (1, 2, 3, 4) gives (1, 2, 0,
                // 4), clearing z while keeping x, y and w.
                return new ulong4(x, y, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yy_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, y, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zy_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (3, 2, 0, 4).
                return new ulong4(z, y, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wy_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(w, y, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _y_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 2, 0, 4), which keeps y and w in their own slots and
                // clears the other two.
                return new ulong4(0, y, 0, w);
            }
        }
        /// <summary>
        /// Final block: z moves to the second slot, the third slot stays zero, and the first letter
        /// again steps through x, y, z, w, underscore.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 xz_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (1, 3, 0, 4).
                return new ulong4(x, z, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 yz_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                return new ulong4(y, z, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 zz_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (3, 3, 0, 4).
                return new ulong4(z, z, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 wz_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (4, 3, 0, 4).
                return new ulong4(w, z, 0, w);
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.Text.Json.Serialization.JsonIgnore]
        public global::BaseX.ulong4 _z_w
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
            get
            {
                // (1, 2, 3, 4) gives (0, 3, 0, 4). Because the zeros are constants, the first and
                // third slots of the result are 0 for every receiver.
                return new ulong4(0, z, 0, w);
            }
        }
    }
}
