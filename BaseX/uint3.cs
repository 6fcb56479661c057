/*
 * Defines a three-component uint vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the three fields and rebuilds the readonly struct through the marked
 * constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d uint vector: the members of uint3 that the library
/// calls. Memory layout: <c>{ uint x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct uint3 : IVector<uint>, IVector, IEquatable<uint3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly uint x;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint y;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint z;

	/// <summary>
	/// Omitted arguments default to 0, so new uint3(5, 6) is (5, 6, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public uint3(uint x = default, uint y = default, uint z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public static bool operator ==(in uint3 a, in uint3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in uint3 a, in uint3 b) => !(a == b);
	public bool Equals(uint3 other) => this == other;
	public override bool Equals(object obj) => obj is uint3 v && Equals(v);
	/// <summary>
	/// Combines the three uints with a per-process random seed, so the hashes differ between runs.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	/// <summary>
	/// Uses the invariant culture, so (1, 20, 300) prints as [1; 20; 300].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	/// <summary>
	/// Serves IFormattable with one format for all elements, so "X2" on (10, 11, 255) gives [0A;
	/// 0B; FF].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
