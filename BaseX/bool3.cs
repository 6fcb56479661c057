/*
 * Immutable three-bool vector with component-wise equality and bracketed text output. JSON
 * serializers see only x, y and z, through the opted-in fields and the constructor, whose omitted
 * arguments default to false.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d bool vector: the members of bool3 that the library
/// calls. Memory layout: <c>{ bool x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct bool3 : IVector<bool>, IVector, IEquatable<bool3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly bool x;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool y;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public bool3(bool x = default, bool y = default, bool z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// All three components must match; the in parameters pass each operand by read-only reference.
	/// </summary>
	public static bool operator ==(in bool3 a, in bool3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in bool3 a, in bool3 b) => !(a == b);
	public bool Equals(bool3 other) => this == other;
	public override bool Equals(object obj) => obj is bool3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <summary>
	/// For example, x true, y false and z true gives "[True; False; True]".
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	/// <summary>
	/// Bools take no element format, so elementFormat is ignored and only the provider is passed
	/// on.
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => ToString(provider);
}
