/*
 * Defines a two-component long vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json serializes it through its marked fields and constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d long vector: the members of long2 that the library
/// calls. Memory layout: <c>{ long x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long2 : IVector<long>, IVector, IEquatable<long2>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;

	/// <summary>
	/// Both JSON libraries call this constructor, and omitted arguments default to 0.
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long2(long x = default, long y = default)
	{
		this.x = x;
		this.y = y;
	}

	public static bool operator ==(in long2 a, in long2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in long2 a, in long2 b) => !(a == b);
	public bool Equals(long2 other) => this == other;
	public override bool Equals(object obj) => obj is long2 v && Equals(v);
	/// <summary>
	/// HashCode.Combine mixes both longs with a per-process random seed, so the hashes are not
	/// stable across runs.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	/// <summary>
	/// Serves IFormattable by applying one format to each element, so "N0" with the invariant
	/// culture on (1234, 5) gives [1,234; 5].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);
}
