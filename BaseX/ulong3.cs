/*
 * Defines a three-component ulong vector with value equality, hashing and bracketed text output.
 * Newtonsoft.Json writes only the three fields and rebuilds the readonly struct through the marked
 * constructor.
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d ulong vector: the members of ulong3 that the library
/// calls. Memory layout: <c>{ ulong x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong3 : IVector<ulong>, IVector, IEquatable<ulong3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong z;

	/// <summary>
	/// Omitted arguments default to 0, so new ulong3(1, 2) is (1, 2, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong3(ulong x = default, ulong y = default, ulong z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// Compares x, then y, then z exactly, stopping at the first mismatch. The != operator negates
	/// it, so both operators agree.
	/// </summary>
	public static bool operator ==(in ulong3 a, in ulong3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in ulong3 a, in ulong3 b) => !(a == b);
	public bool Equals(ulong3 other) => this == other;
	public override bool Equals(object obj) => obj is ulong3 v && Equals(v);
	/// <summary>
	/// The hash uses a per-process random seed and so changes between runs.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	/// <summary>
	/// Uses the invariant culture, so (1, 2, 3) prints as [1; 2; 3].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
