/*
 * Adds four-component swizzle properties to the read-only bool4 struct, each building a new bool4
 * from the current x, y, z and w values, where an underscore in a name puts a constant false in
 * that slot. Every getter here passes z as the fourth argument, and the third is x, y, z or w, so
 * the names run from __xz through the yz, zz and wz groups up to z_wz. Within a group the first
 * letter steps through x, y, z, w and underscore while the second letter stays fixed; then the
 * second letter advances in the same order. The getters only read fields, share no state and need
 * no call order, and each call returns a fresh value that leaves the source unchanged.
 */
using BaseX;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
{
	/// <summary>
	/// Hides the property from debugger variable views, where the expanded struct would otherwise
	/// list dozens of derived values beside its real components. JsonIgnore keeps System.Text.Json,
	/// which by default writes every public readable property, from emitting these members. Each
	/// one returns another bool4 with the same properties, so without the attribute the serializer
	/// would keep nesting.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __xz
	{
		// AggressiveInlining asks the JIT to fold the getter into its callers, so a swizzle costs
		// about as much as four field reads and a constructor call. For v = (true, false, true,
		// false) this yields (false, false, true, true): slots one and two hold the constant
		// false, slot three holds x and slot four holds z.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, false, x, z);
	}

	/// <summary>
	/// Letters map left to right onto constructor arguments, so the name reads as the output order
	/// and a component may appear more than once. With v = (x true, y false, z true, w false), xxyz
	/// gives (true, true, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, x, y, z);
	}

	/// <summary>
	/// Moves w to the front and shifts x, y and z back one slot, which rotates the four components.
	/// For v = (true, false, true, false) the result is (false, true, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wxyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, x, y, z);
	}

	/// <summary>
	/// An underscore in the first position becomes the literal false rather than a component. As a
	/// result, _xyz equals wxyz whenever w is false and differs from it only in the first slot when
	/// w is true.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, x, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wyyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, y, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, z, y, z);
	}

	/// <summary>
	/// Repeats the pair y, z twice. For v = (true, false, true, false) this gives (false, true,
	/// false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wzyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, z, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, z, y, z);
	}

	/// <summary>
	/// Moves w ahead of y and z. For v = (true, false, true, false) it yields (true, false, false,
	/// true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ywyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, w, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wyz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, w, y, z);
	}

	/// <summary>
	/// An underscore in the second position forces that slot to false, while the other three slots
	/// still come from components. For v = (true, true, true, true) the result is (true, false,
	/// true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, false, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, false, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, false, y, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 w_yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, false, y, z);
	}

	/// <summary>
	/// Two leading underscores leave only y and z from the source, so for any v the first two slots
	/// of the result are false.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __yz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, false, y, z);
	}

	/// <summary>
	/// Starts the group whose third and fourth slots are both z; every getter from here to __zz
	/// passes z twice at the end.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wxzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, x, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, x, z, z);
	}

	/// <summary>
	/// Keeps x, y and z in place and puts z in slot four instead of w. For v = (true, false, true,
	/// false) the result is (true, false, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wyzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _yzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, y, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, z, z, z);
	}

	/// <summary>
	/// Broadcasts z into all four slots, so the result is either all true or all false, matching z.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wzzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, z, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ywzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wzz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, w, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, false, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, false, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, false, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 w_zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, false, z, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 __zz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, false, z, z);
	}

	/// <summary>
	/// Starts the group whose third slot is w and fourth is z, which reverses the source order of
	/// those two components in the last pair. For v = (true, false, true, false), xxwz gives (true,
	/// true, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wxwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, x, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _xwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, x, w, z);
	}

	/// <summary>
	/// Swaps the last two components and leaves x and y in place. Applying it twice gives back the
	/// original vector, since xywz on (x, y, w, z) yields (x, y, z, w).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _ywz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, y, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 yzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, z, w, z);
	}

	/// <summary>
	/// Alternates w and z. For v = (true, false, true, false) the result is (false, true, false,
	/// true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wzwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _zwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, z, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 xwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 ywwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 zwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 wwwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(w, w, w, z);
	}

	/// <summary>
	/// Puts false in the first slot, w in slots two and three and z last. For v = (false, false,
	/// true, true) the result is (false, true, true, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 _wwz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(false, w, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 x_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(x, false, w, z);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 y_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(y, false, w, z);
	}

	/// <summary>
	/// Last getter in the file: z first, a constant false second, then w and z. For v = (true,
	/// false, true, false) the result is (true, false, false, true).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[JsonIgnore]
	public bool4 z_wz
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new bool4(z, false, w, z);
	}
}
