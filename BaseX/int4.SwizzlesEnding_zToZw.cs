/*
 * Builds reordered, repeated or partly zeroed copies of a four-component integer vector as
 * read-only properties. Each getter reads components of the current value and passes them to a new
 * int4 in the order its name spells them. An underscore in the name puts a literal 0 in that slot.
 * No getter writes state or does arithmetic, so results cannot overflow and the order in which
 * properties are read does not matter. The first group ends in _z, so its third slot is zero and
 * its fourth is z; the rest end in w, with a third slot of x, y or z, and within each group the
 * first letter cycles x, y, z, w, _ before the second letter moves on.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct int4 : IVector<int>, IVector, IEquatable<int4>, IFormattable
    {
        /// <summary>
        /// With the vector (1, 2, 3, 4), zz_z gives (3, 3, 0, 3): the name's first, second and
        /// fourth letters each take z, and its underscore puts 0 in the third slot.
        /// DebuggerBrowsable Never keeps this and every other swizzle here out of debugger variable
        /// views. JsonIgnore stops System.Text.Json from treating it as a property, so serializing
        /// an int4 does not emit these derived values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.z, 0, this.z); }
        /// <summary>
        /// Example: (1, 2, 3, 4).wz_z is (4, 3, 0, 3). Letters may repeat or come in any order,
        /// because each slot reads its component independently of the others. AggressiveInlining on
        /// each getter asks the JIT to inline it, so a swizzle read can reduce to the constructor
        /// call at the use site.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.z, 0, this.z); }
        /// <summary>
        /// The zero in a slot is a constant, not a copy of another component, so for (1, 2, 3, 4)
        /// _z_z gives (0, 3, 0, 3); it becomes all zeros only when z is 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.z, 0, this.z); }
        /// <summary>
        /// The second letter advances from z to w here, and the first letter restarts its x, y, z,
        /// w, _ cycle; (1, 2, 3, 4).xw_z is (1, 4, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.w, 0, this.z); }
        /// <summary>
        /// ww_z duplicates w into the first two slots; (1, 2, 3, 4) gives (4, 4, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.w, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.w, 0, this.z); }
        /// <summary>
        /// Two underscores zero the second and third slots; for (1, 2, 3, 4), x__z is (1, 0, 0, 3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, 0, 0, this.z); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, 0, 0, this.z); }
        /// <summary>
        /// ___z keeps only z, moved into the last slot; for (1, 2, 3, 4) it gives (0, 0, 0, 3). It
        /// is the only getter here with three zero slots.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, 0, this.z); }
        /// <summary>
        /// From here every name ends in w, so the fourth slot keeps the vector's own w. The third
        /// slot holds x until the xxyw group; for (1, 2, 3, 4), xxxw gives (1, 1, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.x, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.y, this.x, this.w); }
        /// <summary>
        /// zyxw reverses the first three components and leaves w in place; (1, 2, 3, 4) becomes (3,
        /// 2, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.y, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.z, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.z, this.x, this.w); }
        /// <summary>
        /// xwxw repeats the pair x, w twice; (1, 2, 3, 4) gives (1, 4, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.w, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.w, this.x, this.w); }
        /// <summary>
        /// A middle underscore zeroes the second slot while the first letter keeps cycling; (1, 2,
        /// 3, 4).x_xw is (1, 0, 1, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, 0, this.x, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, 0, this.x, this.w); }
        /// <summary>
        /// __xw puts x and w in the upper two slots over two zeros; (1, 2, 3, 4) gives (0, 0, 1,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, this.x, this.w); }
        /// <summary>
        /// The third slot now reads y instead of x, and the same first-and-second-letter cycle
        /// repeats; (1, 2, 3, 4).xxyw is (1, 1, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.x, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.y, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.z, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.w, this.y, this.w); }
        /// <summary>
        /// ywyw repeats the pair y, w; for (1, 2, 3, 4) it yields (2, 4, 2, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.w, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.w, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.w, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.w, this.y, this.w); }
        /// <summary>
        /// For (1, 2, 3, 4), x_yw gives (1, 0, 2, 4): the zero is in the second slot, and y sits in
        /// the third.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 x_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, 0, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, 0, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 z_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, 0, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 w_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, 0, this.y, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 __yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, this.y, this.w); }
        /// <summary>
        /// The third slot switches to z, the vector's own third component, so the tail zw matches
        /// the source; (1, 2, 3, 4).xxzw is (1, 1, 3, 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.x, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.x, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.x, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.x, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.x, this.z, this.w); }
        /// <summary>
        /// xyzw passes every component to its own slot, so it returns a new int4 with the same four
        /// components as the current one. Changing the argument order here would break that
        /// one-to-one copy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.y, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.y, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.z, this.y, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.w, this.y, this.z, this.w); }
        /// <summary>
        /// _yzw keeps y, z and w in their own slots and zeroes only x; (1, 2, 3, 4) gives (0, 2, 3,
        /// 4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, this.y, this.z, this.w); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.x, this.z, this.z, this.w); }
        /// <summary>
        /// yzzw is the last getter in this file; for (1, 2, 3, 4) it gives (2, 3, 3, 4). A new
        /// swizzle should follow the same pattern: one constructor argument per name letter, left
        /// to right, with 0 for each underscore, plus the same debugger, JSON and inlining
        /// attributes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public int4 yzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(this.y, this.z, this.z, this.w); }
    }
}
