/*
 * Defines a four-component int vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the four fields, and both JSON libraries build the struct through
 * its constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of int4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ int x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int4 : IVector<int>, IVector, IEquatable<int4>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;
	[Newtonsoft.Json.JsonProperty]
	public readonly int z;
	[Newtonsoft.Json.JsonProperty]
	public readonly int w;

	/// <summary>
	/// Omitted arguments default to 0, so new int4(1, 2) is (1, 2, 0, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int4(int x = default, int y = default, int z = default, int w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// Two values are equal only when all four components match, and the &amp;&amp; chain stops at
	/// the first difference.
	/// </summary>
	public static bool operator ==(in int4 a, in int4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in int4 a, in int4 b) => !(a == b);
	public bool Equals(int4 other) => this == other;
	public override bool Equals(object obj) => obj is int4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	/// <summary>
	/// ToString() fixes the invariant culture, so (1, -2, 3, 4) prints as [1; -2; 3; 4].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	/// <summary>
	/// Serves IFormattable by giving each element the same format, so "X" on (255, 16, 0, 1) prints
	/// [FF; 10; 0; 1].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);
}
