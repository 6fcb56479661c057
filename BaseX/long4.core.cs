/*
 * Defines a four-component long vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the four fields, and both JSON libraries build the struct through
 * its constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of long4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ long x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;
	[Newtonsoft.Json.JsonProperty]
	public readonly long z;
	[Newtonsoft.Json.JsonProperty]
	public readonly long w;

	/// <summary>
	/// Omitted arguments default to 0, so new long4(1, 2) is (1, 2, 0, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long4(long x = default, long y = default, long z = default, long w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// Compares all four longs exactly and stops at the first mismatch. The != operator is defined
	/// as its negation, so the two stay consistent.
	/// </summary>
	public static bool operator ==(in long4 a, in long4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in long4 a, in long4 b) => !(a == b);
	public bool Equals(long4 other) => this == other;
	public override bool Equals(object obj) => obj is long4 v && Equals(v);
	/// <summary>
	/// HashCode.Combine uses a per-process random seed, so these hashes should not be persisted.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	/// <summary>
	/// Fixes the invariant culture, so (1, 2, 3, -4) prints as [1; 2; 3; -4].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);
}
