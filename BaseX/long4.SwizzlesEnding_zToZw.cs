/*
 * Adds read-only swizzle properties to the four-component long vector. Each one builds a new long4
 * by choosing, for each of the four constructor arguments, one of the receiver's components or the
 * literal 0L, in the order the property name spells them. In a name, x, y, z and w stand for the
 * matching component and an underscore stands for 0L. The first group passes 0L third and z
 * fourth; the rest pass w fourth and vary the first three slots. No getter writes to the receiver,
 * so calls can be made in any order, and all of them are kept out of JSON output and debugger
 * views.
 */
using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
#pragma warning disable CS1591
namespace BaseX;

#pragma warning disable CS1591

public readonly partial struct long4 : IVector<global::System.Int64>, IVector, IEquatable<long4>, IFormattable
{
    /// <summary>
    /// Name letters map one to one onto constructor arguments. For components (1, 2, 3, 4) read as
    /// x, y, z, w, yz_z passes (2, 3, 0, 3), so z is used twice and the third argument is the
    /// literal zero rather than any component.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, 0L, z); }
    /// <summary>
    /// zz_z reads z three times. Because the struct is readonly, every read inside the getter sees
    /// the same value, so z = 3 gives the arguments (3, 3, 0, 3).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wz_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, 0L, z); }
    /// <summary>
    /// _z_z zeroes both odd positions. The underscores become 0L and z fills the second and fourth
    /// arguments, so z = 7 gives (0, 7, 0, 7).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _z_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, 0L, z); }
    /// <summary>
    /// Each swizzle is computed from the stored components, and System.Text.Json serializes public
    /// properties by default. Without JsonIgnore, every such getter would be written as an extra
    /// member when a long4 is serialized.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, 0L, z); }
    /// <summary>
    /// With DebuggerBrowsable set to Never, the debugger's variable view leaves these computed
    /// getters out, so it does not list and evaluate each one next to x, y, z and w.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, 0L, z); }
    /// <summary>
    /// AggressiveInlining asks the JIT to inline the getter, so a use such as zw_z reduces to the
    /// component reads and the constructor call at the call site. It is only a hint, and the JIT
    /// may still decline.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zw_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 ww_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _w_z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, 0L, z); }
    /// <summary>
    /// Two adjacent underscores mean two zero slots. x__z passes (x, 0, 0, z), so only the first
    /// and last arguments depend on the receiver.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 x__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 y__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 z__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, 0L, z); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 w__z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, 0L, z); }
    /// <summary>
    /// ___z keeps only z and places it in the last slot: z = -5 gives (0, 0, 0, -5). No arithmetic
    /// is done, so negative values and values at the ends of the long range pass through unchanged.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 ___z { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, 0L, z); }
    /// <summary>
    /// From here the fourth argument is w. xxxw copies x into the first three slots, so (1, 2, 3,
    /// 4) yields the arguments (1, 1, 1, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, x, w); }
    /// <summary>
    /// In this block the first letter cycles fastest through x, y, z, w and underscore, then the
    /// second letter advances, then the third. A swizzle added later fits where its letters fall in
    /// that cycle.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, x, w); }
    /// <summary>
    /// wxxw puts w at both ends with x twice in between: (1, 2, 3, 4) gives (4, 1, 1, 4), and y and
    /// z are not read.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wxxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _xxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, x, w); }
    /// <summary>
    /// zyxw reverses the first three components and keeps w last: (1, 2, 3, 4) gives (3, 2, 1, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wyxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _yxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wzxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _zxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, x, w); }
    /// <summary>
    /// xwxw repeats the pair (x, w) twice, so (1, 2, 3, 4) gives (1, 4, 1, 4), and neither y nor z
    /// is read.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 ywxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wwxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _wxw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 x_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 y_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 z_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 w_xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, x, w); }
    /// <summary>
    /// __xw zeroes the first two arguments and moves x and w into the upper half: (1, 2, 3, 4)
    /// gives (0, 0, 1, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 __xw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, x, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wxyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, y, w); }
    /// <summary>
    /// _xyw clears the first slot and shifts x and y one place right: (1, 2, 3, 4) gives (0, 1, 2,
    /// 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _xyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wyyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _yyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, y, w); }
    /// <summary>
    /// xzyw swaps the middle pair while x and w stay in place: (1, 2, 3, 4) gives (1, 3, 2, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wzyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _zyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 ywyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wwyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _wyw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, y, w); }
    /// <summary>
    /// x_yw leaves a zero between x and y: (1, 2, 3, 4) gives (1, 0, 2, 4), and z is dropped.
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 x_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 y_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 z_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 w_yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, y, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 __yw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, y, w); }
    /// <summary>
    /// xxzw duplicates x into the first two slots and keeps z and w in their own positions: (1, 2,
    /// 3, 4) gives (1, 1, 3, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wxzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _xzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, z, w); }
    /// <summary>
    /// xyzw passes x, y, z and w in their own order, so the arguments match the receiver's
    /// components, for example (1, 2, 3, 4) gives (1, 2, 3, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 yyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 zyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, z, w); }
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 wyzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, z, w); }
    /// <summary>
    /// _yzw clears only the first argument: (1, 2, 3, 4) gives (0, 2, 3, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 _yzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, z, w); }
    /// <summary>
    /// xzzw copies z into the second and third slots and drops y: (1, 2, 3, 4) gives (1, 3, 3, 4).
    /// </summary>
    [JsonIgnore]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public long4 xzzw { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, z, w); }
}
#pragma warning restore CS1591
