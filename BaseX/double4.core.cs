/*
 * Holds an immutable 4d double vector with length and normalisation, value equality, text output
 * and parsing. Formatting funnels through the ToStringBase overloads, which join components with
 * "; " and leave the brackets to ToString. Parsing first splits the text into DIMENSIONS pieces
 * through PrimitivesUtility.ExtractElements and then reads each piece as a double. Parse lets
 * double.Parse throw on a bad piece, while TryParse reports failure by returning false.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of double4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ double x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable
{
	/// <summary>
	/// The element count passed to ExtractElements by every Parse and TryParse overload.
	/// </summary>
	public const int DIMENSIONS = 4;

	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;
	[Newtonsoft.Json.JsonProperty]
	public readonly double z;
	[Newtonsoft.Json.JsonProperty]
	public readonly double w;

	/// <summary>
	/// An omitted component is 0, so double4(1, 2) gives (1, 2, 0, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double4(double x = default, double y = default, double z = default, double w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// A single argument binds here, not to the optional-parameter constructor, so double4(5) gives
	/// (5, 5, 5, 5).
	/// </summary>
	public double4(double value) : this(value, value, value, value) { }

	public static double4 Zero => new double4(0.0);

	[JsonIgnore]
	public double SqrMagnitude => x * x + y * y + z * z + w * w;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);
	/// <summary>
	/// A zero-length vector returns Zero instead of dividing by 0, which would make every component
	/// NaN.
	/// </summary>
	[JsonIgnore]
	public double4 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator /(in double4 v, double n) => new double4(v.x / n, v.y / n, v.z / n, v.w / n);

	public static bool operator ==(in double4 a, in double4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in double4 a, in double4 b) => !(a == b);
	public bool Equals(double4 other) => this == other;
	public override bool Equals(object obj) => obj is double4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	/// <summary>
	/// Defaults to the invariant culture, whereas ToString(string elementFormat) follows the
	/// current culture because it calls double.ToString(string).
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	/// <summary>
	/// Reads each element with the current culture's number format, so the decimal separator
	/// depends on the machine, unlike TryParse(string, out double4), which uses the invariant
	/// culture.
	/// </summary>
	public static double4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0]), double.Parse(elements[1]), double.Parse(elements[2]), double.Parse(elements[3]));
	}
	public static double4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], provider), double.Parse(elements[1], provider), double.Parse(elements[2], provider), double.Parse(elements[3], provider));
	}
	public static double4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], style), double.Parse(elements[1], style), double.Parse(elements[2], style), double.Parse(elements[3], style));
	}
	public static double4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], style, provider), double.Parse(elements[1], style, provider), double.Parse(elements[2], style, provider), double.Parse(elements[3], style, provider));
	}
	/// <summary>
	/// Uses the invariant culture with Float and AllowThousands, so an element written as 1,000.5
	/// parses as 1000.5 whatever the machine's culture.
	/// </summary>
	public static bool TryParse(string s, out double4 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out double4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		// The single & evaluates all four TryParse calls even when an earlier one fails. Any
		// failure, or a null element list, returns false with val left at default.
		if (elements == null || !(double.TryParse(elements[0], style, provider, out var vx) & double.TryParse(elements[1], style, provider, out var vy) & double.TryParse(elements[2], style, provider, out var vz) & double.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new double4(vx, vy, vz, vw);
		return true;
	}
}
