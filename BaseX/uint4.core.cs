/*
 * Defines a four-component uint vector with an xyz view, a constructor from a uint3 plus w, value
 * equality, hashing and bracketed text output. The uint3 constructor and xyz undo each other, so
 * new uint4(v, w).xyz equals v for any v. Both JSON libraries construct it through the
 * four-argument constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of uint4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ uint x, y, z, w; }</c>
/// </summary>
public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly uint x;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint y;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint z;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public uint4(uint x = default, uint y = default, uint z = default, uint w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// Copies the three components of xyz and appends w, which defaults to 0, so new uint4(new
	/// uint3(1, 2, 3)) is (1, 2, 3, 0).
	/// </summary>
	public uint4(in uint3 xyz, uint w = default) : this(xyz.x, xyz.y, xyz.z, w) { }

	public uint3 xyz => new uint3(x, y, z);

	public static bool operator ==(in uint4 a, in uint4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in uint4 a, in uint4 b) => !(a == b);
	public bool Equals(uint4 other) => this == other;
	public override bool Equals(object obj) => obj is uint4 v && Equals(v);
	/// <summary>
	/// Hashes all four uints with a per-process random seed, so the hash values must not be
	/// persisted.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	/// <summary>
	/// Formats every element alike, so "D2" on (1, 2, 3, 4) gives [01; 02; 03; 04].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);
}
