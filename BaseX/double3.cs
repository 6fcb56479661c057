/*
 * Holds an immutable 3d double vector with the length, normalisation and scalar arithmetic the
 * library uses, plus value equality and invariant-culture text. Normalized depends on Magnitude,
 * which is built from SqrMagnitude, and it divides through the scalar / operator. Zero doubles as
 * the fallback for a zero-length vector.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d double vector: the members of double3 that the library
/// calls. Memory layout: <c>{ double x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double3 : IVector<double>, IVector, IEquatable<double3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;
	[Newtonsoft.Json.JsonProperty]
	public readonly double z;

	/// <summary>
	/// An omitted component is 0, so double3(1, 2) gives (1, 2, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double3(double x = default, double y = default, double z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// A single argument binds here rather than to the optional-parameter constructor, so
	/// double3(5) gives (5, 5, 5), not (5, 0, 0).
	/// </summary>
	public double3(double value) : this(value, value, value) { }

	public static double3 Zero => new double3(0.0);

	public static double3 Up => new double3(0.0, 1.0, 0.0);

	/// <summary>
	/// JsonIgnore keeps this out of System.Text.Json output; Newtonsoft already skips it because
	/// the type opts in field by field. For (1, 2, 2) it gives 9.
	/// </summary>
	[JsonIgnore]
	public double SqrMagnitude => x * x + y * y + z * z;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);
	/// <summary>
	/// A zero-length vector returns Zero rather than dividing 0 by 0, which would fill every
	/// component with NaN.
	/// </summary>
	[JsonIgnore]
	public double3 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator *(in double3 v, double n) => new double3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator /(in double3 v, double n) => new double3(v.x / n, v.y / n, v.z / n);

	public static bool operator ==(in double3 a, in double3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in double3 a, in double3 b) => !(a == b);
	public bool Equals(double3 other) => this == other;
	public override bool Equals(object obj) => obj is double3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	/// <summary>
	/// Uses the invariant culture, so the output looks the same on every machine, e.g. [1.5; 0;
	/// -2].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
