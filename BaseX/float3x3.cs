/*
 * Holds a 3x3 float matrix in nine readonly fields with value equality, hashing and text output.
 * Newtonsoft.Json writes only the marked fields and rebuilds the struct through the marked
 * constructor, because readonly fields cannot be set afterwards.
 */
using System;
using System.Globalization;

namespace BaseX;

/// <summary>
/// A 3x3 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float3x3 : IEquatable<float3x3>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly float m00;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m01;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m02;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m10;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m11;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m12;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m20;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m21;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m22;

	/// <summary>
	/// Parameter names match the field names so Newtonsoft.Json can bind each JSON property to its
	/// argument.
	/// </summary>
	[Newtonsoft.Json.JsonConstructor]
	public float3x3(float m00, float m01, float m02, float m10, float m11, float m12, float m20, float m21, float m22)
	{
		this.m00 = m00;
		this.m01 = m01;
		this.m02 = m02;
		this.m10 = m10;
		this.m11 = m11;
		this.m12 = m12;
		this.m20 = m20;
		this.m21 = m21;
		this.m22 = m22;
	}

	/// <summary>
	/// Compares each element with float ==, so 0 equals -0 and a NaN element makes a matrix unequal
	/// to itself.
	/// </summary>
	public static bool operator ==(in float3x3 a, in float3x3 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m02 == b.m02 && a.m10 == b.m10 && a.m11 == b.m11 && a.m12 == b.m12 && a.m20 == b.m20 && a.m21 == b.m21 && a.m22 == b.m22;
	public static bool operator !=(in float3x3 a, in float3x3 b) => !(a == b);
	public bool Equals(float3x3 other) => this == other;
	public override bool Equals(object obj) => obj is float3x3 m && Equals(m);
	/// <summary>
	/// Adds the fields one by one because HashCode.Combine takes at most eight values. The seed
	/// differs per process, so these hashes must not be stored.
	/// </summary>
	public override int GetHashCode()
	{
		var hash = new HashCode();
		hash.Add(m00);
		hash.Add(m01);
		hash.Add(m02);
		hash.Add(m10);
		hash.Add(m11);
		hash.Add(m12);
		hash.Add(m20);
		hash.Add(m21);
		hash.Add(m22);
		return hash.ToHashCode();
	}

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <summary>
	/// Prints the rows in order with no row breaks, so the identity matrix prints as [1; 0; 0; 0;
	/// 1; 0; 0; 0; 1].
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m02.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "; " + m12.ToString(provider) + "; " + m20.ToString(provider) + "; " + m21.ToString(provider) + "; " + m22.ToString(provider) + "]";
}
