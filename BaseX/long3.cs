/*
 * Defines a three-component long vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the three fields and rebuilds the struct through the marked
 * constructor, because the fields are readonly.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d long vector: the members of long3 that the library
/// calls. Memory layout: <c>{ long x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long3 : IVector<long>, IVector, IEquatable<long3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;
	[Newtonsoft.Json.JsonProperty]
	public readonly long z;

	/// <summary>
	/// Omitted arguments default to 0, so new long3(1, 2) is (1, 2, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long3(long x = default, long y = default, long z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// Compares the components in x, y, z order, and the &amp;&amp; chain stops at the first
	/// mismatch.
	/// </summary>
	public static bool operator ==(in long3 a, in long3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in long3 a, in long3 b) => !(a == b);
	public bool Equals(long3 other) => this == other;
	public override bool Equals(object obj) => obj is long3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	/// <summary>
	/// Invariant culture gives the same text everywhere, so (1, -2, 3) prints as [1; -2; 3].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	/// <summary>
	/// Formats each element alike, so "D4" on (7, 8, 9) gives [0007; 0008; 0009].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
