/*
 * Stores an immutable 2x2 matrix of floats as four named fields in row-major order, with
 * component-wise equality, a field-by-field hash and a flat invariant-culture text form.
 * Newtonsoft serializes only the marked fields and rebuilds the value through the marked
 * constructor.
 */
using System;
using System.Globalization;

namespace BaseX;

/// <summary>
/// A 2x2 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float2x2 : IEquatable<float2x2>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly float m00;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m01;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m10;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m11;

	[Newtonsoft.Json.JsonConstructor]
	public float2x2(float m00, float m01, float m10, float m11)
	{
		this.m00 = m00;
		this.m01 = m01;
		this.m10 = m10;
		this.m11 = m11;
	}

	public static bool operator ==(in float2x2 a, in float2x2 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m10 == b.m10 && a.m11 == b.m11;
	public static bool operator !=(in float2x2 a, in float2x2 b) => !(a == b);
	public bool Equals(float2x2 other) => this == other;
	public override bool Equals(object obj) => obj is float2x2 m && Equals(m);
	/// <summary>
	/// Adds the fields in row-major order, matching the constructor and ToString.
	/// </summary>
	public override int GetHashCode()
	{
		var hash = new HashCode();
		hash.Add(m00);
		hash.Add(m01);
		hash.Add(m10);
		hash.Add(m11);
		return hash.ToHashCode();
	}

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <summary>
	/// Prints m00, m01, m10 and m11 in one flat list with no row break, e.g. [1; 0; 0; 1] for the
	/// identity.
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "]";
}
