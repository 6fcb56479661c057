/*
 * Immutable four-bool vector with component-wise equality and bracketed text output. JSON
 * serializers see only x, y, z and w, through the opted-in fields and the constructor, whose
 * omitted arguments default to false.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of bool4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ bool x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly bool x;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool y;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool z;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public bool4(bool x = default, bool y = default, bool z = default, bool w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// All four components must match; the in parameters pass each operand by read-only reference.
	/// </summary>
	public static bool operator ==(in bool4 a, in bool4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in bool4 a, in bool4 b) => !(a == b);
	public bool Equals(bool4 other) => this == other;
	public override bool Equals(object obj) => obj is bool4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	/// <summary>
	/// The invariant culture keeps this text the same whatever the machine's locale.
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	/// <summary>
	/// For example, x and w true, y and z false gives "True; False; False; True".
	/// </summary>
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	/// <summary>
	/// Bools take no element format, so elementFormat is ignored.
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => ToString(provider);
}
