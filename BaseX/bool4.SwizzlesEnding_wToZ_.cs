/*
 * Adds read-only swizzle properties to bool4. Each one builds a new bool4 by passing chosen
 * components of the current value to the four-argument constructor, in the order the property name
 * spells them. An underscore in a name stands for the constant false in that slot. Each getter
 * only reads x, y, z and w, so the source value is never changed and calls share no state.
 * DebuggerBrowsable Never and JsonIgnore keep these properties out of debugger views and out of
 * System.Text.Json serialization. From xxx_ onward, the first letter of the name cycles fastest
 * through x, y, z, w and underscore, then the second letter, then the third.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
	public readonly partial struct bool4 : IVector<bool>
	{

/// <summary>
/// These first getters pass w as the last constructor argument and false for the two middle slots;
/// only the first argument changes, taking z, w or false in turn. With z true and w false, z__w
/// passes (true, false, false, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, false, w); }
/// <summary>
/// w__w copies w into both the first and last arguments, so the result has w at both ends and false
/// in the middle two slots.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w__w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, false, w); }
/// <summary>
/// ___w reads only w: for w true it passes (false, false, false, true), and for w false all four
/// arguments are false.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ___w { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, false, w); }
/// <summary>
/// From here on, every last argument is the literal false, whatever w holds. Some of these swizzles
/// still copy w into an earlier slot, as wxx_ does. xxx_ copies x into three slots: with x true and
/// the rest false it passes (true, true, true, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, x, false); }
/// <summary>
/// zxx_ with z true and x false passes (true, false, false, false), so a set z moves to the front
/// and x fills the next two slots.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, x, false); }
/// <summary>
/// _xx_ puts a literal false first, because an underscore never reads a component. With x true it
/// passes (false, true, true, false), and with x false all four arguments are false.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, x, false); }
/// <summary>
/// The second letter now moves on to y while the third stays x. The first-letter cycle x, y, z, w,
/// underscore repeats for each second letter.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, x, false); }
/// <summary>
/// zyx_ passes z, y and x in reverse. For x true, y false, z true, w false, the arguments are
/// (true, false, true, false); they match the source's first three slots only because x and z are
/// equal here.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, x, false); }
/// <summary>
/// wyx_ moves w to the first argument. With w true, y false and x true it passes (true, false,
/// true, false), so w survives only in the first slot.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, x, false); }
/// <summary>
/// With w as the second letter, w is read into the second slot. For x false and w true, xwx_ passes
/// (false, true, false, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, x, false); }
/// <summary>
/// x_x_ passes false as the second argument, so for x true it gives (true, false, true, false) no
/// matter what y, z and w hold.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, x, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, x, false); }
/// <summary>
/// __x_ reads only x, into the third slot; y, z and w play no part in its result.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, x, false); }
/// <summary>
/// The third letter advances to y. The same sequence of first and second letters repeats, now
/// ending with y before the constant false.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, y, false); }
/// <summary>
/// wxy_ with x true, y false, z true, w false passes (false, true, false, false): w leads, then x,
/// then y.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, y, false); }
/// <summary>
/// yyy_ broadcasts y into the first three slots, giving (true, true, true, false) when y is true
/// and all false otherwise.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, y, false); }
/// <summary>
/// xwy_ places w second and y third. With x false, w true and y true it passes (false, true, true,
/// false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, false, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 z_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, false, y, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 w_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, false, y, false); }
/// <summary>
/// __y_ reads only y, into the third slot. For y true that is (false, false, true, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, false, y, false); }
/// <summary>
/// The third letter advances to z, again after the same cycle of first and second letters. xxz_
/// with x false and z true passes (false, false, true, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, x, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, x, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, x, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wxz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, x, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _xz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, x, z, false); }
/// <summary>
/// xyz_ passes x, y and z in their own positions and replaces w with false. For x true, y false, z
/// true, w true it gives (true, false, true, false), dropping the w value.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, y, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, y, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, y, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wyz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, y, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _yz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, y, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, z, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 yzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, z, z, false); }
/// <summary>
/// zzz_ broadcasts z into the first three slots, like the xxx_ and yyy_ cases.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, z, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wzz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, z, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _zz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, z, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 xwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, w, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 ywz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(y, w, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 zwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(z, w, z, false); }
/// <summary>
/// wwz_ copies w into the first two slots and z into the third. For w true and z false it passes
/// (true, true, false, false).
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 wwz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(w, w, z, false); }
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 _wz_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(false, w, z, false); }
/// <summary>
/// x_z_ passes x, false, z, false. With x and z both true that is (true, false, true, false), and y
/// and w have no effect on the result.
/// </summary>
[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore] public bool4 x_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new bool4(x, false, z, false); }

	}
}
