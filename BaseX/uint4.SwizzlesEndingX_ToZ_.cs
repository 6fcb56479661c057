/*
 * Swizzle properties for the readonly uint4 struct: each getter builds a fresh uint4 from this
 * vector's x, y, z and w, reading the property name letter by letter into the result's first three
 * components, where an underscore means a literal 0. The trailing underscore means the fourth
 * component is always 0, so no result here carries the source w in its w slot. The getters only
 * read fields and construct a new value, so calling them never changes the source and their order
 * does not matter. All of them share the same three attributes.
 */
using System.Numerics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using LZ4;

namespace BaseX
{
    public readonly partial struct uint4 : IVector<uint>
    {
        /// <summary>
        /// Each letter of the name maps in order to the result's x, y and z, and the final
        /// underscore fills w with 0; for v = (1, 2, 3, 4), xxx_ gives (1, 1, 1, 0). JsonIgnore
        /// keeps System.Text.Json from writing these computed properties when a uint4 is
        /// serialized, where each would otherwise appear as a nested uint4 that carries its own
        /// swizzles. DebuggerBrowsable Never hides them from debugger variable views, and
        /// AggressiveInlining asks the JIT to inline the getter.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, x, 0); }
        /// <summary>
        /// The first letter cycles fastest through x, y, z, w and underscore, then the second
        /// letter advances; for v = (1, 2, 3, 4) this gives (2, 1, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, x, 0); }
        /// <summary>
        /// A leading underscore places 0 in the result's x slot; for v = (1, 2, 3, 4), _xx_ gives
        /// (0, 1, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, x, 0); }
        /// <summary>
        /// The second letter steps from x to y here and the five-way cycle of first letters starts
        /// again.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, x, 0); }
        /// <summary>
        /// Reverses the first three components and zeroes w; for v = (1, 2, 3, 4) the result is (3,
        /// 2, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, x, 0); }
        /// <summary>
        /// The source w can only reach the first two result slots in this file; for v = (1, 2, 3,
        /// 4), _wx_ gives (0, 4, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, x, 0); }
        /// <summary>
        /// An underscore in the second position zeroes the result's y; for v = (1, 2, 3, 4), x_x_
        /// gives (1, 0, 1, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, x, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, x, 0); }
        /// <summary>
        /// Keeps only x, moved into the third slot; for v = (1, 2, 3, 4) the result is (0, 0, 1,
        /// 0). This closes the group whose third component is x.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, x, 0); }
        /// <summary>
        /// From here the third component reads y instead of x, and the same twenty-five
        /// combinations of first and second letter repeat in the same order.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, y, 0); }
        /// <summary>
        /// For v = (1, 2, 3, 4) this gives (1, 2, 2, 0): y fills both the second and third slots.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, y, 0); }
        /// <summary>
        /// Broadcasts y into the first three slots with w set to 0; for v = (1, 2, 3, 4) the result
        /// is (2, 2, 2, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, y, 0); }
        /// <summary>
        /// The source w lands in the result's y slot; for v = (1, 2, 3, 4), xwy_ gives (1, 4, 2,
        /// 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, y, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, 0, y, 0); }
        /// <summary>
        /// Keeps only y, moved into the third slot; for v = (1, 2, 3, 4) the result is (0, 0, 2,
        /// 0). This closes the group whose third component is y.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, 0, y, 0); }
        /// <summary>
        /// The third component now reads z, again cycling the first letter fastest and the second
        /// letter after each five entries.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, x, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, x, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, x, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, x, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, x, z, 0); }
        /// <summary>
        /// Copies x, y and z to their own slots and replaces w with 0; for v = (1, 2, 3, 4) the
        /// result is (1, 2, 3, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, y, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, y, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, y, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, y, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, y, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, z, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, z, z, 0); }
        /// <summary>
        /// Broadcasts z into the first three slots; for v = (1, 2, 3, 4) the result is (3, 3, 3,
        /// 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, z, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, z, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, z, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, w, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, w, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, w, z, 0); }
        /// <summary>
        /// Duplicates w into the first two slots with z third; for v = (1, 2, 3, 4) the result is
        /// (4, 4, 3, 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(w, w, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(0, w, z, 0); }
        /// <summary>
        /// The zero second slot separates x from z; for v = (1, 2, 3, 4) the result is (1, 0, 3,
        /// 0).
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(x, 0, z, 0); }
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(y, 0, z, 0); }
        /// <summary>
        /// For v = (1, 2, 3, 4) this gives (3, 0, 3, 0); z fills the first and third slots while
        /// the second and fourth stay 0.
        /// </summary>
        [JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public uint4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new uint4(z, 0, z, 0); }

    }
}
