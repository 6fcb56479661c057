/*
 * Holds an immutable pair of doubles with value equality and text output. Both JSON libraries
 * rebuild a value through the marked constructor. The ToString overloads all funnel into the two
 * ToStringBase methods, which join the components with "; " and leave the brackets to their
 * callers.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d double vector: the members of double2 that the library
/// calls. Memory layout: <c>{ double x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double2 : IVector<double>, IVector, IEquatable<double2>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;

	/// <summary>
	/// The parameter names match the field names, so JSON deserializers can bind properties to
	/// them. An omitted component is 0, so double2(5) gives (5, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double2(double x = default, double y = default)
	{
		this.x = x;
		this.y = y;
	}

	public static bool operator ==(in double2 a, in double2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in double2 a, in double2 b) => !(a == b);
	public bool Equals(double2 other) => this == other;
	public override bool Equals(object obj) => obj is double2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	/// <summary>
	/// Defaults to the invariant culture, so (1.5, 2) prints as [1.5; 2] on any machine.
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);
}
