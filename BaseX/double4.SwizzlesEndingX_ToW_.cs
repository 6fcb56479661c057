/*
 * Builds four-component double vectors by rearranging the components of an existing double4, with
 * one read-only property per pattern. Each getter reads the stored x, y, z and w and places them
 * in the order its body lists. It fills any slot marked by an underscore with 0.0 and returns a
 * new double4; the receiver is never changed. In every property here the fourth slot is 0.0 and
 * the third slot carries a source component. The properties are grouped by that third component: x
 * first, then y, z and w. No property depends on another or on any shared state, so they can be
 * called in any order.
 */
using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
namespace BaseX;

public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable
{
	/// <summary>
	/// To read a name, letter i names the component copied into slot i, and an underscore stands
	/// for 0.0. For v = (1, 2, 3, 4), v._zx_ yields (0, 3, 1, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, z, x, 0.0); } }
	/// <summary>
	/// The attribute pair on every property hides these computed values from the debugger's
	/// variable view and keeps System.Text.Json from writing them as members. Each one would
	/// otherwise produce another double4 that carries the same properties. The two attributes
	/// appear in either order from property to property, which has no effect.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, w, x, 0.0); } }
	/// <summary>
	/// AggressiveInlining asks the JIT to inline the getter, so a swizzle costs about as much as
	/// calling the double4 constructor directly. For (1, 2, 3, 4), ywx_ gives (2, 4, 1, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, w, x, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, w, x, 0.0); } }
	/// <summary>
	/// Repeated letters are allowed: wwx_ copies w into both leading slots, so (1, 2, 3, 4) becomes
	/// (4, 4, 1, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, w, x, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, w, x, 0.0); } }
	/// <summary>
	/// x_x_ writes x twice with a zero between. Zero slots use the literal 0.0, so they stay
	/// positive zero even when the source holds NaN or negative zero, while copied slots keep such
	/// values as stored.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, 0.0, x, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, 0.0, x, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, 0.0, x, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, 0.0, x, 0.0); } }
	/// <summary>
	/// __x_ keeps only x, moved into the third slot: (1, 2, 3, 4) gives (0, 0, 1, 0). It closes the
	/// group whose third slot is x.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, 0.0, x, 0.0); } }
	/// <summary>
	/// The group whose third slot is y starts here. The first slot cycles x, y, z, w, _ while the
	/// second slot stays fixed, then the second slot advances through x, y, z, w, _.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, x, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, x, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, x, y, 0.0); } }
	/// <summary>
	/// wxy_ for (1, 2, 3, 4) gives (4, 1, 2, 0), a rotation that moves w to the front and drops z.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, x, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, x, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, y, y, 0.0); } }
	/// <summary>
	/// yyy_ broadcasts y into the first three slots, so (1, 2, 3, 4) gives (2, 2, 2, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, y, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, y, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, y, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, y, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, z, y, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, z, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, z, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, z, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, z, y, 0.0); } }
	/// <summary>
	/// xwy_ moves w into the second slot ahead of y: (1, 2, 3, 4) gives (1, 4, 2, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, w, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, w, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, w, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, w, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, w, y, 0.0); } }
	/// <summary>
	/// The properties with an underscore in the second slot begin here for y. x_y_ gives (1, 0, 2,
	/// 0) for (1, 2, 3, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, 0.0, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, 0.0, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, 0.0, y, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, 0.0, y, 0.0); } }
	/// <summary>
	/// __y_ isolates y in the third slot, giving (0, 0, 2, 0) for (1, 2, 3, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, 0.0, y, 0.0); } }
	/// <summary>
	/// The group whose third slot is z starts here and is laid out in the same order as the y
	/// group.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, x, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, x, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, x, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, x, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, x, z, 0.0); } }
	/// <summary>
	/// xyz_ keeps the first three components in place and clears w, so (1, 2, 3, 4) becomes (1, 2,
	/// 3, 0). No property here returns w in the fourth slot.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, y, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, y, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, y, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, y, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, y, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, z, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, z, z, 0.0); } }
	/// <summary>
	/// zzz_ broadcasts z: (1, 2, 3, 4) gives (3, 3, 3, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, z, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, z, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, z, z, 0.0); } }
	/// <summary>
	/// xwz_ brings w into the second slot: (1, 2, 3, 4) gives (1, 4, 3, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, w, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, w, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, w, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, w, z, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, w, z, 0.0); } }
	/// <summary>
	/// x_z_ keeps x and z in their own slots and zeroes y and w, masking the first and third slots:
	/// (1, 2, 3, 4) gives (1, 0, 3, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, 0.0, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 y_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, 0.0, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 z_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, 0.0, z, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, 0.0, z, 0.0); } }
	/// <summary>
	/// __z_ keeps only z in its own slot and zeroes the rest, so (1, 2, 3, 4) gives (0, 0, 3, 0).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, 0.0, z, 0.0); } }
	/// <summary>
	/// The group whose third slot is w starts here, runs in the same order as the others and ends
	/// at zzw_.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, x, w, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, x, w, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, x, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, x, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, x, w, 0.0); } }
	/// <summary>
	/// xyw_ copies w into the third slot in place of z: (1, 2, 3, 4) gives (1, 2, 4, 0).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, y, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, y, w, 0.0); } }
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, y, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(w, y, w, 0.0); } }
	/// <summary>
	/// _yw_ gives (0, 2, 4, 0) for (1, 2, 3, 4), shifting y and w one slot toward the front of
	/// where they started.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(0.0, y, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(x, z, w, 0.0); } }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)] public double4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(y, z, w, 0.0); } }
	/// <summary>
	/// zzw_ is the last property in this part, and for (1, 2, 3, 4) it gives (3, 3, 4, 0). None of
	/// these properties has a setter, so an assignment such as v.zzw_ = u does not compile; the
	/// result must be stored in a new variable.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public double4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new double4(z, z, w, 0.0); } }
}
