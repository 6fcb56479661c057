/*
 * Defines a three-component int vector with scalar subtraction, value equality, hashing and
 * bracketed text output. Newtonsoft.Json writes only the three fields, and both JSON libraries
 * build the struct through its constructor.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d int vector: the members of int3 that the library
/// calls. Memory layout: <c>{ int x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int3 : IVector<int>, IVector, IEquatable<int3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;
	[Newtonsoft.Json.JsonProperty]
	public readonly int z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int3(int x = default, int y = default, int z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// Subtracts n from every component, so (5, 3, 0) - 1 is (4, 2, -1). Overflow wraps in an
	/// unchecked context.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator -(in int3 v, int n) => new int3(v.x - n, v.y - n, v.z - n);

	public static bool operator ==(in int3 a, in int3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in int3 a, in int3 b) => !(a == b);
	public bool Equals(int3 other) => this == other;
	public override bool Equals(object obj) => obj is int3 v && Equals(v);
	/// <summary>
	/// HashCode.Combine seeds randomly per process, so these hashes suit dictionaries but not
	/// storage.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	/// <summary>
	/// Implements IFormattable by giving each element the same format, so "D2" on (1, 2, 3) gives
	/// [01; 02; 03].
	/// </summary>
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
