/*
 * Adds read-only swizzle properties that rearrange x and y of a bool2 into new bool2, bool3 and
 * bool4 values, in any order and with repeats. Each letter of a property name picks the source
 * component for that position, read left to right, and an underscore puts a constant false there.
 * Every getter calls the public constructor of the target type, so the properties add no stored
 * state and each read builds a fresh value. Every name of two, three or four symbols that holds at
 * least one x or y is present, giving 8 bool2, 26 bool3 and 80 bool4 properties. All of them are
 * hidden from debugger views and kept out of System.Text.Json output.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX {
	public readonly partial struct bool2 {
		// XY
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, x); } }
		/// <summary>
		/// Swaps the components, e.g. (true, false).yx gives (false, true); reading yx of that
		/// result returns the original.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, x); } }
		/// <summary>
		/// Moves x into the second slot and clears the first, e.g. (true, false)._x gives (false,
		/// true), the same value as x_ &gt;&gt; 1 with the bool2 shift operator.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(false, x); } }

		/// <summary>
		/// Identity order: returns a new bool2 with the same flags, equal to this one under == and
		/// Equals.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, y); } }
		/// <summary>
		/// Broadcasts y to both slots, so the result is True when y is set and False otherwise.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, y); } }
		/// <summary>
		/// Keeps y in place and clears x, which for any v equals v &amp; new bool2(false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(false, y); } }

		/// <summary>
		/// Keeps x in place and clears y, which for any v equals v &amp; new bool2(true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(x, false); } }
		/// <summary>
		/// Moves y into the first slot and clears the second, e.g. (false, true).y_ gives (true,
		/// false), the same value as v &lt;&lt; 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool2(y, false); } }

		// XYZ
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, x); } }
		/// <summary>
		/// In this run of nine bool3 names the third slot always takes x, while the first two slots
		/// cycle through x, y and false, the first slot changing fastest.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, x); } }
		/// <summary>
		/// A leading false followed by two copies of x, e.g. (true, false)._xx gives (false, true,
		/// true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, x); } }
		/// <summary>
		/// Keeps x and y in their own slots and copies x into the third, e.g. (true, false) gives
		/// (true, false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, x); } }
		/// <summary>
		/// Reverses the pair behind a leading false, e.g. (true, false) gives (false, false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, x); } }
		/// <summary>
		/// Differs from xyx only in the middle slot, which is fixed false: (true, true).x_x gives
		/// (true, false, true), while xyx gives (true, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, x); } }
		/// <summary>
		/// Puts y first and x last, e.g. (false, true) gives (true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, x); } }
		/// <summary>
		/// Only the third slot can be true, and only when x is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, false, x); } }

		/// <summary>
		/// In this run of nine names the third slot always takes y, with the same x, y, false
		/// cycling in the first two slots.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, y); } }
		/// <summary>
		/// Moves the whole vector one slot to the right behind a false, e.g. (true, true) gives
		/// (false, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, y); } }
		/// <summary>
		/// Broadcasts y to all three slots, giving all true or all false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, y); } }
		/// <summary>
		/// Only the third slot can be true, and only when y is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, false, y); } }

		/// <summary>
		/// In this run the third slot is always false. It has eight names because three underscores
		/// would give a constant all-false value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, x, false); } }
		/// <summary>
		/// Gives the same value as the implicit bool2 to bool3 conversion, (x, y, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(false, y, false); } }
		/// <summary>
		/// Puts x alone in the first slot, e.g. (true, false) gives (true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(x, false, false); } }
		/// <summary>
		/// Puts y alone in the first slot, e.g. (false, true) gives (true, false, false), and
		/// closes the bool3 names.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool3(y, false, false); } }

		// XYZW
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, x); } }
		/// <summary>
		/// The bool4 names follow the same counting order: the first slot cycles fastest through x,
		/// y and false, then the second, in nine-name runs keyed by the final two symbols. For
		/// example, (true, false).yxxx gives (false, true, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, x); } }
		/// <summary>
		/// A false, then y, then x twice, e.g. (true, false) gives (false, false, true, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, x); } }

		/// <summary>
		/// This run of nine ends in y then x, so the last two slots hold the pair in reverse order.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, x); } }
		/// <summary>
		/// Mirror order, e.g. (true, false) gives (true, false, false, true).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, x); } }

		/// <summary>
		/// In this run the third slot is fixed false and the fourth takes x.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, x); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, x); } }
		/// <summary>
		/// Only the fourth slot can be true, and only when x is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, false, x); } }

		/// <summary>
		/// This run ends in x then y, so the last two slots keep the original order.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, y); } }
		/// <summary>
		/// Repeats the pair twice, e.g. (true, false) gives (true, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, y); } }
		/// <summary>
		/// Places the vector in the last two slots behind two falses, e.g. (true, false) gives
		/// (false, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, y); } }

		/// <summary>
		/// This run ends in y twice. Here each component is doubled in place, e.g. (true, false)
		/// gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, y); } }
		/// <summary>
		/// Broadcasts y to all four slots.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, y); } }

		/// <summary>
		/// In this run the third slot is fixed false and the fourth takes y. For example, (true,
		/// false).xx_y gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, y); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, y); } }
		/// <summary>
		/// Only the fourth slot can be true, and only when y is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, false, y); } }

		/// <summary>
		/// From here on the fourth slot is always false, and this run puts x in the third slot.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, x, false); } }
		/// <summary>
		/// Interleaves x with false, so a set x gives (true, false, true, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, x, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, x, false); } }

		/// <summary>
		/// This run puts y in the third slot before the trailing false, e.g. (true, false).xxy_
		/// gives (true, true, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, y, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, false, y, false); } }

		/// <summary>
		/// The final run leaves both trailing slots false and has eight names, since four
		/// underscores would be constant false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, x, false, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, x, false, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, x, false, false); } }
		/// <summary>
		/// Gives the same value as the implicit bool2 to bool4 conversion, (x, y, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, y, false, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, y, false, false); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(false, y, false, false); } }
		/// <summary>
		/// Puts x alone in the first slot, e.g. (true, false) gives (true, false, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(x, false, false, false); } }
		/// <summary>
		/// Puts y alone in the first slot, e.g. (false, true) gives (true, false, false, false).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public bool4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new bool4(y, false, false, false); } }
	}
}
