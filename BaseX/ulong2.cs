/*
 * Defines a two-component ulong vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the two fields and rebuilds the struct through the marked
 * constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d ulong vector: the members of ulong2 that the library
/// calls. Memory layout: <c>{ ulong x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong2 : IVector<ulong>, IVector, IEquatable<ulong2>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;

	/// <summary>
	/// Omitted arguments default to 0, so new ulong2(y: 9) is (0, 9).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong2(ulong x = default, ulong y = default)
	{
		this.x = x;
		this.y = y;
	}

	/// <summary>
	/// Compares both components exactly and stops at the first mismatch.
	/// </summary>
	public static bool operator ==(in ulong2 a, in ulong2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in ulong2 a, in ulong2 b) => !(a == b);
	public bool Equals(ulong2 other) => this == other;
	public override bool Equals(object obj) => obj is ulong2 v && Equals(v);
	/// <summary>
	/// HashCode.Combine seeds randomly per process, so the hash is only good within one run.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	/// <summary>
	/// Formats each element alike, so "X" on (255, 4096) gives [FF; 1000].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);
}
