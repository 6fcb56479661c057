/*
 * An immutable vector of four unsigned 64-bit values with exact component-wise equality, hashing
 * and bracketed text output. System.Text.Json builds it through the attributed constructor, and
 * Newtonsoft.Json reads and writes only the four marked fields. Formatting joins the components
 * with "; ", so new ulong4(1, 2, 3, 4).ToString() gives "[1; 2; 3; 4]".
 */
using System;
using System.Globalization;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of ulong4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ ulong x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong z;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong w;

	/// <summary>
	/// The parameter names match the fields so both JSON libraries can map properties to them; a
	/// component missing from the input gets its default of 0.
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong4(ulong x = default, ulong y = default, ulong z = default, ulong w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	/// <summary>
	/// The in parameters pass the 32-byte struct by reference instead of copying it.
	/// </summary>
	public static bool operator ==(in ulong4 a, in ulong4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in ulong4 a, in ulong4 b) => !(a == b);
	public bool Equals(ulong4 other) => this == other;
	public override bool Equals(object obj) => obj is ulong4 v && Equals(v);
	/// <summary>
	/// HashCode.Combine is seeded per process, so hash values must not be stored or compared across
	/// runs.
	/// </summary>
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	/// <summary>
	/// Invariant culture keeps the text the same on every machine.
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	/// <summary>
	/// The unbracketed form, which the ToString overloads wrap in square brackets.
	/// </summary>
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);
}
