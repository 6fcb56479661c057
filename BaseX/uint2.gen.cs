/*
 * Defines an immutable two-component vector of 32-bit unsigned integers, with the arithmetic,
 * bitwise, comparison, parsing, formatting and swizzle operations that act on it. Every member
 * only reads the two readonly fields, and anything that yields a vector builds a new one, so no
 * instance is changed and no state is shared. Operators that mix in another numeric type widen the
 * result to float2, double2, long2 or ulong2 under C#'s numeric promotion. Operators between uint
 * values stay in uint and wrap modulo 2^32 in the default unchecked context. Text leaves through
 * ToString as "[x; y]" and comes back through Parse or TryParse, which split it with
 * PrimitivesUtility.ExtractElements and then parse each element as a uint. JSON carries only the x
 * and y properties, which both serializers pass back into the primary constructor.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

namespace BaseX;

#region SUPPORT TYPES

#region 2D STRUCTS

/// <summary>
/// A 2d unsigned integer vector type.<br/>
/// Memory layout: <c>{ uint x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
[StructLayout(LayoutKind.Sequential)]
[method: JsonConstructor, Newtonsoft.Json.JsonConstructor]
public readonly struct uint2(uint x = 0, uint y = 0) : IVector<uint>, IVector, IEquatable<uint2>, IFormattable
{
	/// <summary>
	/// Component count, passed to ExtractElements so parsing asks for this many elements, and
	/// returned by the Dimensions property.
	/// </summary>
	public const int DIMENSIONS = 2;
	/// <summary>
	/// Name of the component type as a string; ElementType returns the matching Type object.
	/// </summary>
	public const string BASE_TYPENAME = "System.UInt32";
	public const uint COMPONENT_RATIO = 0u;

	/// <summary>
	/// Read-only storage for the components, settable only through a constructor; default(uint2)
	/// leaves both at 0. System.Text.Json skips public fields unless configured otherwise, and
	/// Newtonsoft skips them under OptIn, so JSON goes through X and Y instead.
	/// </summary>
	public readonly uint x = x;
	public readonly uint y = y;

	/// <summary>
	/// JsonIgnore keeps this and the other computed properties out of System.Text.Json output;
	/// Newtonsoft's OptIn mode already skips anything without JsonProperty.
	/// </summary>
	[JsonIgnore]
	public int Dimensions => DIMENSIONS;

	/// <summary>
	/// A uint2 filled with zeroes.
	/// </summary>
	public static uint2 Zero => new(0u, 0u);

	/// <summary>
	/// A uint2 filled with ones.
	/// </summary>
	public static uint2 One => new(1u, 1u);

	/// <summary>
	/// A uint2 filled with min values.
	/// </summary>
	public static uint2 MinValue => new(uint.MinValue, uint.MinValue);

	/// <summary>
	/// A uint2 filled with max values.
	/// </summary>
	public static uint2 MaxValue => new(uint.MaxValue, uint.MaxValue);

	/// <summary>
	/// Serialized as "x" by both JSON libraries, matching the primary constructor parameter that
	/// the JsonConstructor attributes use on deserialization. Hidden from the debugger because the
	/// field x already shows the same value.
	/// </summary>
	[JsonPropertyName("x")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "x")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint X => x;

	/// <summary>
	/// Mirrors X for the second component, giving the JSON shape {"x": …, "y": …}.
	/// </summary>
	[JsonPropertyName("y")]
	[Newtonsoft.Json.JsonProperty(PropertyName = "y")]
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint Y => y;

	/// <summary>
	/// Read-only index access: 0 yields x, 1 yields y, and any other index, including a negative
	/// one, yields 0 without throwing. Callers therefore cannot tell an out-of-range index from a
	/// zero component. SetComponent throws for those same indices.
	/// </summary>
	public uint this[int n]
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			switch (n)
			{
				case 0: return x;
				case 1: return y;
				default: return 0u;
			}
		}
	}

	/// <summary>
	/// Returns a copy with one component replaced and leaves the original untouched, because the
	/// struct is readonly. Example: (3, 4).SetComponent(9, 1) gives (3, 9). Indices other than 0
	/// and 1 throw a plain Exception.
	/// </summary>
	public uint2 SetComponent(uint value, int index)
	{
		switch (index)
		{
			case 0: return new(value, y);
			case 1: return new(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	/// <summary>
	/// Boxes the indexer result as an object holding a uint, so it follows the indexer's rule of
	/// returning 0 for an out-of-range index.
	/// </summary>
	public object GetBoxedElement(int n) => this[n];

	/// <summary>
	/// Runtime type of each component, the Type counterpart of BASE_TYPENAME; left out of JSON.
	/// </summary>
	[JsonIgnore]
	public Type ElementType => typeof(uint);

	/// <summary>
	/// Copy constructor that passes both components of the source to the primary constructor.
	/// </summary>
	public uint2(uint2 xy) : this(xy.x, xy.y) { }

	/// <summary>
	/// Casting x to float before multiplying makes the whole expression float arithmetic, so large
	/// components do not wrap as a uint product would. Example: x = 70000 gives 4.9e9 rather than
	/// the wrapped 32-bit value 605032704. The cost is float precision, so squares above 2^24 are
	/// rounded.
	/// </summary>
	[JsonIgnore]
	public float SqrMagnitude
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => (float)x * x + (float)y * y;
	}

	/// <summary>
	/// Euclidean length, the square root of SqrMagnitude taken through MathX.Sqrt; for (3, 4) that
	/// is sqrt(25) = 5. It carries the same float rounding as SqrMagnitude.
	/// </summary>
	[JsonIgnore]
	public float Magnitude
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => MathX.Sqrt(SqrMagnitude);
	}

	/// <summary>
	/// Uses the invariant culture so the output does not change with the machine's locale; (3, 4)
	/// becomes "[3; 4]".
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);

	/// <summary>
	/// Wraps ToStringBase in square brackets; each ToStringBase overload returns the same "x; y"
	/// text without the brackets.
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";

	/// <summary>
	/// The "; " separator keeps the two components apart even when the provider's group separator
	/// is a comma, as with format "N0" giving "1,234".
	/// </summary>
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);

	/// <summary>
	/// Applies one numeric format string to both components and formats them with the current
	/// culture; "X8" on (255, 16) gives "[000000FF; 00000010]".
	/// </summary>
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";

	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);

	/// <summary>
	/// Takes a format string and a provider together, the overload IFormattable requires;
	/// String.Format and string interpolation reach the vector through it.
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";

	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	/// <summary>
	/// Splits the text into DIMENSIONS element strings with PrimitivesUtility.ExtractElements, then
	/// parses the first as x and the second as y. Bad elements surface as exceptions from
	/// uint.Parse, such as OverflowException for a negative value or one above 4294967295. Without
	/// a provider, uint.Parse reads with the current culture, while the parameterless ToString
	/// writes with the invariant culture.
	/// </summary>
	public static uint2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new(uint.Parse(elements[0]), uint.Parse(elements[1]));
	}

	/// <summary>
	/// Same as Parse(string), except each element is read with the given provider;
	/// CultureInfo.InvariantCulture matches the text that ToString() writes.
	/// </summary>
	public static uint2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new(uint.Parse(elements[0], provider), uint.Parse(elements[1], provider));
	}

	/// <summary>
	/// NumberStyles sets what each element may contain, for example NumberStyles.HexNumber reads
	/// "FF" as 255; the current culture still applies.
	/// </summary>
	public static uint2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new(uint.Parse(elements[0], style), uint.Parse(elements[1], style));
	}

	/// <summary>
	/// Passes both the style and the provider to each element's uint.Parse call.
	/// </summary>
	public static uint2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new(uint.Parse(elements[0], style, provider), uint.Parse(elements[1], style, provider));
	}

	/// <summary>
	/// Counterpart of Parse that does not throw: it returns false and sets val to default (0, 0)
	/// when extraction fails or either element is not a valid uint.
	/// </summary>
	public static bool TryParse(string s, out uint2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		// A null element array counts as failed extraction and is checked before any indexing.
		if (elements == null)
		{
			val = default;
			return false;
		}
		// The single & runs both TryParse calls even when the first one fails. Either failure
		// leads to the false path, so the outcome equals that of &&. When x parses but y does not,
		// the result is false with val = (0, 0), never a half-filled vector.
		if (uint.TryParse(elements[0], out var parsedX) & uint.TryParse(elements[1], out var parsedY))
		{
			val = new(parsedX, parsedY);
			return true;
		}
		val = default;
		return false;
	}

	/// <summary>
	/// Same flow as TryParse(string, out), with the caller's style and provider passed to each
	/// element.
	/// </summary>
	public static bool TryParse(string s, NumberStyles numberStyles, IFormatProvider formatProvider, out uint2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		if (elements == null)
		{
			val = default;
			return false;
		}
		if (uint.TryParse(elements[0], numberStyles, formatProvider, out var parsedX) & uint.TryParse(elements[1], numberStyles, formatProvider, out var parsedY))
		{
			val = new(parsedX, parsedY);
			return true;
		}
		val = default;
		return false;
	}

	/// <summary>
	/// Keeps each component whose mask flag is true and puts the scalar masked in the others.
	/// Example: (5, 7).Mask(new bool2(true, false)) gives (5, 0), and with masked = 9 it gives (5,
	/// 9).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public uint2 Mask(bool2 mask, uint masked = 0u) => new(mask.x ? x : masked, mask.y ? y : masked);

	/// <summary>
	/// Per-component variant where a false flag takes the matching component of masked; (5, 7) with
	/// flags (false, true) and masked (1, 2) gives (1, 7).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public uint2 Mask(bool2 mask, in uint2 masked) => new(mask.x ? x : masked.x, mask.y ? y : masked.y);

	/// <summary>
	/// Bitwise complement of each component; ~0u is uint.MaxValue, so ~Zero equals MaxValue.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator ~(in uint2 v) => new(~v.x, ~v.y);

	// Addition

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator +(in uint2 a, in uint2 b) => new(a.x + b.x, a.y + b.y);

	/// <summary>
	/// Component-wise sum, the same as the vector + operator. uint addition wraps modulo 2^32 in
	/// the default unchecked context, so MaxValue + One gives Zero. The ref parameters are read and
	/// never written.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Add(ref uint2 a, ref uint2 b) => new(a.x + b.x, a.y + b.y);

	/// <summary>
	/// Adding a float first converts each uint component to float, giving float2. Components above
	/// 2^24 can lose low bits in that conversion; for example 16777217 becomes 16777216.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(in uint2 v, float n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(float n, in uint2 v) => new(n + v.x, n + v.y);

	/// <summary>
	/// The double overloads convert exactly, because every uint fits in a double's 53-bit mantissa.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator +(in uint2 v, double n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator +(double n, in uint2 v) => new(n + v.x, n + v.y);

	/// <summary>
	/// A uint and an int both promote to long in C#, so the result is long2 and does not wrap: (0,
	/// 5) + -1 gives (-1, 4).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(in uint2 v, int n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(int n, in uint2 v) => new(n + v.x, n + v.y);

	/// <summary>
	/// Scalar uint addition stays in uint and wraps: (MaxValue, 1) + 1u gives (0, 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator +(in uint2 v, uint n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator +(uint n, in uint2 v) => new(n + v.x, n + v.y);

	/// <summary>
	/// uint widens to long here, so a sum wraps only when it passes long.MaxValue, which needs n
	/// close to that limit.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(in uint2 v, long n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(long n, in uint2 v) => new(n + v.x, n + v.y);

	/// <summary>
	/// uint widens to ulong, and the sum wraps modulo 2^64.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator +(in uint2 v, ulong n) => new(v.x + n, v.y + n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator +(ulong n, in uint2 v) => new(n + v.x, n + v.y);

	// Subtraction

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator -(in uint2 a, in uint2 b) => new(a.x - b.x, a.y - b.y);

	/// <summary>
	/// Component-wise difference in uint, where a larger subtrahend wraps instead of going
	/// negative: (0, 5) - (1, 2) gives (4294967295, 3). The int and long overloads give signed
	/// results.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Subtract(ref uint2 a, ref uint2 b) => new(a.x - b.x, a.y - b.y);

	/// <summary>
	/// Converts the components to float before subtracting, so the result can be negative: (1, 2) -
	/// 3f gives (-2, -1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(in uint2 v, float n) => new(v.x - n, v.y - n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(float n, in uint2 v) => new(n - v.x, n - v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator -(in uint2 v, double n) => new(v.x - n, v.y - n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator -(double n, in uint2 v) => new(n - v.x, n - v.y);

	/// <summary>
	/// Promotes to long with no wraparound: (3, 10) - 5 gives (-2, 5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(in uint2 v, int n) => new(v.x - n, v.y - n);

	/// <summary>
	/// Operand order matters, because n is the minuend here: 5 - (3, 10) gives (2, -5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(int n, in uint2 v) => new(n - v.x, n - v.y);

	/// <summary>
	/// Stays in uint and wraps: (3, 10) - 5u gives (4294967294, 5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator -(in uint2 v, uint n) => new(v.x - n, v.y - n);

	/// <summary>
	/// Reversed order, still in uint: 5u - (3, 10) gives (2, 4294967291).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator -(uint n, in uint2 v) => new(n - v.x, n - v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(in uint2 v, long n) => new(v.x - n, v.y - n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(long n, in uint2 v) => new(n - v.x, n - v.y);

	/// <summary>
	/// Widened to ulong, so a shortfall wraps modulo 2^64: (3, 10) - 5ul gives
	/// (18446744073709551614, 5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator -(in uint2 v, ulong n) => new(v.x - n, v.y - n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator -(ulong n, in uint2 v) => new(n - v.x, n - v.y);

	// Multiplication

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator *(in uint2 a, in uint2 b) => new(a.x * b.x, a.y * b.y);

	/// <summary>
	/// Component-wise product in uint that keeps only the low 32 bits: (65536, 3) times (65536, 3)
	/// gives (0, 9).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Multiply(ref uint2 a, ref uint2 b) => new(a.x * b.x, a.y * b.y);

	/// <summary>
	/// Float scaling; (3, 4) * 0.5f gives (1.5, 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(in uint2 v, float n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(float n, in uint2 v) => new(n * v.x, n * v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator *(in uint2 v, double n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator *(double n, in uint2 v) => new(n * v.x, n * v.y);

	/// <summary>
	/// Promotion to long keeps every uint-times-int product exact, because uint.MaxValue times
	/// int.MinValue or int.MaxValue stays inside the long range. A negative n gives negative
	/// components.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(in uint2 v, int n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(int n, in uint2 v) => new(n * v.x, n * v.y);

	/// <summary>
	/// A scalar uint product wraps like the vector product: (65536, 2) * 65536u gives (0, 131072).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator *(in uint2 v, uint n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator *(uint n, in uint2 v) => new(n * v.x, n * v.y);

	/// <summary>
	/// Widened to long, but a large n can still overflow long and wrap.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(in uint2 v, long n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(long n, in uint2 v) => new(n * v.x, n * v.y);

	/// <summary>
	/// Widened to ulong and wraps modulo 2^64.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator *(in uint2 v, ulong n) => new(v.x * n, v.y * n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator *(ulong n, in uint2 v) => new(n * v.x, n * v.y);

	// Division

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator /(in uint2 a, in uint2 b) => new(a.x / b.x, a.y / b.y);

	/// <summary>
	/// Integer division per component, truncating toward zero: (7, 9) / (2, 3) gives (3, 3). A zero
	/// component in b throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Divide(ref uint2 a, ref uint2 b) => new(a.x / b.x, a.y / b.y);

	/// <summary>
	/// Floating division does not throw for 0f: a nonzero component gives infinity and a zero
	/// component gives NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(in uint2 v, float n) => new(v.x / n, v.y / n);

	/// <summary>
	/// Reversed order, n divided by each component; a zero component gives infinity or NaN rather
	/// than an exception.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(float n, in uint2 v) => new(n / v.x, n / v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator /(in uint2 v, double n) => new(v.x / n, v.y / n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator /(double n, in uint2 v) => new(n / v.x, n / v.y);

	/// <summary>
	/// Promoted to long and truncated toward zero, so the sign of n carries through: (7, 9) / -2
	/// gives (-3, -4). n = 0 throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(in uint2 v, int n) => new(v.x / n, v.y / n);

	/// <summary>
	/// The components are the divisors here: -7 / (2, 3) gives (-3, -2), and a zero component
	/// throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(int n, in uint2 v) => new(n / v.x, n / v.y);

	/// <summary>
	/// Stays in uint: (7, 9) / 2u gives (3, 4), and 0u throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator /(in uint2 v, uint n) => new(v.x / n, v.y / n);

	/// <summary>
	/// Reversed uint division: 10u / (3, 4) gives (3, 2), and a zero component throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator /(uint n, in uint2 v) => new(n / v.x, n / v.y);

	/// <summary>
	/// Long division, with the same truncation and zero rule as the int overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(in uint2 v, long n) => new(v.x / n, v.y / n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(long n, in uint2 v) => new(n / v.x, n / v.y);

	/// <summary>
	/// ulong division; n = 0 throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator /(in uint2 v, ulong n) => new(v.x / n, v.y / n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator /(ulong n, in uint2 v) => new(n / v.x, n / v.y);

	// Modulo

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator %(in uint2 a, in uint2 b) => new(a.x % b.x, a.y % b.y);

	/// <summary>
	/// Integer remainder per component: (7, 9) % (2, 4) gives (1, 1). A zero component in b throws
	/// DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Modulo(ref uint2 a, ref uint2 b) => new(a.x % b.x, a.y % b.y);

	/// <summary>
	/// The floating remainder takes the sign of the dividend and is NaN when n is 0f: (7, 9) % 2.5f
	/// gives (2, 1.5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator %(in uint2 v, float n) => new(v.x % n, v.y % n);

	/// <summary>
	/// n is the dividend here, so a zero component gives NaN; 7.5f % (2, 4) gives (1.5, 3.5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator %(float n, in uint2 v) => new(n % v.x, n % v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator %(in uint2 v, double n) => new(v.x % n, v.y % n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator %(double n, in uint2 v) => new(n % v.x, n % v.y);

	/// <summary>
	/// Promoted to long. The C# remainder takes the sign of the dividend, which is a non-negative
	/// component here, so (7, 9) % -2 gives (1, 1).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(in uint2 v, int n) => new(v.x % n, v.y % n);

	/// <summary>
	/// n is the dividend, so a negative n gives negative remainders: -7 % (2, 4) gives (-1, -3).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(int n, in uint2 v) => new(n % v.x, n % v.y);

	/// <summary>
	/// uint remainder: (7, 9) % 4u gives (3, 1), and 0u throws.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator %(in uint2 v, uint n) => new(v.x % n, v.y % n);

	/// <summary>
	/// Reversed order: 10u % (3, 4) gives (1, 2).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator %(uint n, in uint2 v) => new(n % v.x, n % v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(in uint2 v, long n) => new(v.x % n, v.y % n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(long n, in uint2 v) => new(n % v.x, n % v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator %(in uint2 v, ulong n) => new(v.x % n, v.y % n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator %(ulong n, in uint2 v) => new(n % v.x, n % v.y);

	// Bitwise

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator &(in uint2 a, in uint2 b) => new(a.x & b.x, a.y & b.y);

	/// <summary>
	/// Component-wise AND, the same as the &amp; operator. The bitwise operators take only uint
	/// operands, so they have no widening variants.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 And(ref uint2 a, ref uint2 b) => new(a.x & b.x, a.y & b.y);

	/// <summary>
	/// ANDs a scalar into both components; (0xFF, 0x1234) &amp; 0xF0u gives (0xF0, 0x30).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator &(in uint2 v, uint n) => new(v.x & n, v.y & n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator &(uint n, in uint2 v) => new(n & v.x, n & v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator |(in uint2 a, in uint2 b) => new(a.x | b.x, a.y | b.y);

	/// <summary>
	/// Component-wise OR, the same as the | operator; (1, 2) OR (4, 4) gives (5, 6).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Or(ref uint2 a, ref uint2 b) => new(a.x | b.x, a.y | b.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator |(in uint2 v, uint n) => new(v.x | n, v.y | n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator |(uint n, in uint2 v) => new(n | v.x, n | v.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator ^(in uint2 a, in uint2 b) => new(a.x ^ b.x, a.y ^ b.y);

	/// <summary>
	/// Component-wise XOR. Applying the same value twice restores the original, and XOR with
	/// MaxValue equals ~v.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 Xor(ref uint2 a, ref uint2 b) => new(a.x ^ b.x, a.y ^ b.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator ^(in uint2 v, uint n) => new(v.x ^ n, v.y ^ n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint2 operator ^(uint n, in uint2 v) => new(n ^ v.x, n ^ v.y);

	// Equality

	public override bool Equals(object other) => other is uint2 v && Equals(v);

	/// <summary>
	/// Exact comparison of both components. Equals(object) succeeds only for a boxed uint2, never
	/// for a uint3 or another vector type.
	/// </summary>
	public bool Equals(uint2 other) => x == other.x && y == other.y;

	/// <summary>
	/// Mixes the components so that swapped vectors usually hash differently. uint.GetHashCode
	/// returns the value's bits as an int, so (1, 2) hashes to (1 * 397) ^ 2 = 399 and (2, 1) to (2
	/// * 397) ^ 1 = 795. The multiplication wraps in the unchecked context, and equal vectors
	/// always produce equal hashes.
	/// </summary>
	public override int GetHashCode() => (x.GetHashCode() * 397) ^ y.GetHashCode();

	/// <summary>
	/// Whole-vector equality that returns a single bool; the vector-to-scalar == returns a bool2
	/// instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator ==(in uint2 a, in uint2 b) => a.x == b.x && a.y == b.y;

	/// <summary>
	/// True when either component differs, the exact negation of ==.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool operator !=(in uint2 a, in uint2 b) => a.x != b.x || a.y != b.y;

	// Comparison

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator ==(uint2 v, uint n) => new(v.x == n, v.y == n);

	/// <summary>
	/// Comparisons against a scalar return a bool2 with one flag per component, so (3, 5) != 3u
	/// gives (false, true). The result can go straight into Mask.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator !=(uint2 v, uint n) => new(v.x != n, v.y != n);

	/// <summary>
	/// Per-component greater-than against a scalar: (3, 5) &gt; 4u gives (false, true).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator >(uint2 v, uint n) => new(v.x > n, v.y > n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator <(uint2 v, uint n) => new(v.x < n, v.y < n);

	/// <summary>
	/// Ordering between two vectors is also per component, not one overall ordering: (1, 5) &gt;
	/// (2, 3) gives (false, true).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator >(uint2 a, uint2 b) => new(a.x > b.x, a.y > b.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator <(uint2 a, uint2 b) => new(a.x < b.x, a.y < b.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator >=(uint2 v, uint n) => new(v.x >= n, v.y >= n);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator <=(uint2 v, uint n) => new(v.x <= n, v.y <= n);

	/// <summary>
	/// The inclusive forms follow the same per-component rule; (2, 3) &gt;= (2, 4) gives (true,
	/// false).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator >=(uint2 a, uint2 b) => new(a.x >= b.x, a.y >= b.y);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool2 operator <=(uint2 a, uint2 b) => new(a.x <= b.x, a.y <= b.y);

	// Conversions

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator uint2(in float2 v) => new((uint)v.x, (uint)v.y);

	/// <summary>
	/// Converting floating point to uint truncates toward zero, so 3.9 becomes 3. Negative, NaN or
	/// out-of-range values give an unspecified result in the default unchecked context. The float2
	/// conversion follows the same rule.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator uint2(in double2 v) => new((uint)v.x, (uint)v.y);

	/// <summary>
	/// Reinterprets the int bits, so -1 becomes 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator uint2(in int2 v) => new((uint)v.x, (uint)v.y);

	/// <summary>
	/// Keeps only the low 32 bits: 4294967301 (2^32 + 5) becomes 5, and -1 becomes 4294967295.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator uint2(in long2 v) => new((uint)v.x, (uint)v.y);

	/// <summary>
	/// Same low-32-bit truncation as the long2 conversion.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static explicit operator uint2(in ulong2 v) => new((uint)v.x, (uint)v.y);

	/// <summary>
	/// Implicit widening to three components with the third set to 0, so a uint2 can be passed
	/// where a uint3 is expected.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator uint3(in uint2 v) => new(v.x, v.y, 0u);

	/// <summary>
	/// Implicit widening to four components, with the last two set to 0.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static implicit operator uint4(in uint2 v) => new(v.x, v.y, 0u, 0u);

	// Swizzles

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x); }
	/// <summary>
	/// Swizzles read left to right: each letter picks x or y and each underscore puts in 0, so for
	/// (3, 4), yx gives (4, 3) and x_ gives (3, 0). Each one is computed fresh on every read,
	/// hidden from the debugger, and left out of JSON.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 _x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 _y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint2 y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u); }

	/// <summary>
	/// Three-component swizzles follow the same letter and underscore rules and return uint3: for
	/// (3, 4), yx_ gives (4, 3, 0) and __y gives (0, 0, 4).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 __x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 __y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 _y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint3 y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, 0u); }

	/// <summary>
	/// Four-component swizzles return uint4 under the same rules: for (3, 4), xyxy gives (3, 4, 3,
	/// 4) and y___ gives (4, 0, 0, 0).
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yxx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __xx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, x, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yyx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __yx { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, y, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yx_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _x_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yy_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _y_x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y__x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 ___x { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, 0u, x); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yxy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __xy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, x, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yyy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __yy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, y, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, 0u, y); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yx_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __x_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, x, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yy_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __y_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, y, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, 0u, 0u); }
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, 0u, 0u); }
	/// <summary>
	/// The 80 four-component names, like the 8 two-component and 26 three-component ones, cover
	/// every arrangement of x, y and 0 except the one made only of zeros.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, 0u, 0u); }
}

#endregion

#endregion
