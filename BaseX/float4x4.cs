/*
 * Holds a 4x4 float matrix in sixteen readonly fields, stored row by row, with value equality,
 * hashing and text output. Newtonsoft.Json writes only the marked fields and rebuilds the struct
 * through the marked constructor, because readonly fields cannot be set after construction.
 * Equality, hashing and the string all walk the fields in the same row-major order.
 */
using System;
using System.Globalization;

namespace BaseX;

/// <summary>
/// A 4x4 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float4x4 : IEquatable<float4x4>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly float m00;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m01;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m02;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m03;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m10;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m11;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m12;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m13;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m20;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m21;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m22;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m23;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m30;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m31;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m32;
	[Newtonsoft.Json.JsonProperty]
	public readonly float m33;

	/// <summary>
	/// Arguments run row by row, so the fifth argument is m10, row 1 column 0. Parameter names
	/// match the fields so Newtonsoft.Json can bind them.
	/// </summary>
	[Newtonsoft.Json.JsonConstructor]
	public float4x4(float m00, float m01, float m02, float m03, float m10, float m11, float m12, float m13, float m20, float m21, float m22, float m23, float m30, float m31, float m32, float m33)
	{
		this.m00 = m00;
		this.m01 = m01;
		this.m02 = m02;
		this.m03 = m03;
		this.m10 = m10;
		this.m11 = m11;
		this.m12 = m12;
		this.m13 = m13;
		this.m20 = m20;
		this.m21 = m21;
		this.m22 = m22;
		this.m23 = m23;
		this.m30 = m30;
		this.m31 = m31;
		this.m32 = m32;
		this.m33 = m33;
	}

	/// <summary>
	/// Compares elements with float ==, so 0 equals -0 and a NaN element makes the matrix unequal
	/// to itself. The in modifier passes each matrix by read-only reference.
	/// </summary>
	public static bool operator ==(in float4x4 a, in float4x4 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m02 == b.m02 && a.m03 == b.m03 && a.m10 == b.m10 && a.m11 == b.m11 && a.m12 == b.m12 && a.m13 == b.m13 && a.m20 == b.m20 && a.m21 == b.m21 && a.m22 == b.m22 && a.m23 == b.m23 && a.m30 == b.m30 && a.m31 == b.m31 && a.m32 == b.m32 && a.m33 == b.m33;
	public static bool operator !=(in float4x4 a, in float4x4 b) => !(a == b);
	public bool Equals(float4x4 other) => this == other;
	public override bool Equals(object obj) => obj is float4x4 m && Equals(m);
	/// <summary>
	/// HashCode.Combine takes at most eight values, so the sixteen fields are added one by one. The
	/// seed varies per process.
	/// </summary>
	public override int GetHashCode()
	{
		var hash = new HashCode();
		hash.Add(m00);
		hash.Add(m01);
		hash.Add(m02);
		hash.Add(m03);
		hash.Add(m10);
		hash.Add(m11);
		hash.Add(m12);
		hash.Add(m13);
		hash.Add(m20);
		hash.Add(m21);
		hash.Add(m22);
		hash.Add(m23);
		hash.Add(m30);
		hash.Add(m31);
		hash.Add(m32);
		hash.Add(m33);
		return hash.ToHashCode();
	}

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	/// <summary>
	/// Prints the sixteen elements as a flat list with no row separators, so the identity prints as
	/// [1; 0; 0; 0; 0; 1; 0; 0; 0; 0; 1; 0; 0; 0; 0; 1].
	/// </summary>
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m02.ToString(provider) + "; " + m03.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "; " + m12.ToString(provider) + "; " + m13.ToString(provider) + "; " + m20.ToString(provider) + "; " + m21.ToString(provider) + "; " + m22.ToString(provider) + "; " + m23.ToString(provider) + "; " + m30.ToString(provider) + "; " + m31.ToString(provider) + "; " + m32.ToString(provider) + "; " + m33.ToString(provider) + "]";
}
