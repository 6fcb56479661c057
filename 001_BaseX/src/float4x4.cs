using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// A 4x4 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float4x4 : IEquatable<float4x4>
{
	public const int DIMENSIONS = 4;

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

	public static float4x4 Identity => new float4x4(1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 0f, 1f);
	public static float4x4 Zero => default;

	public float this[int row, int column] => this[row * DIMENSIONS + column];
	public float this[int index]
	{
		get
		{
			switch (index)
			{
				case 0: return m00;
				case 1: return m01;
				case 2: return m02;
				case 3: return m03;
				case 4: return m10;
				case 5: return m11;
				case 6: return m12;
				case 7: return m13;
				case 8: return m20;
				case 9: return m21;
				case 10: return m22;
				case 11: return m23;
				case 12: return m30;
				case 13: return m31;
				case 14: return m32;
				case 15: return m33;
				default: throw new IndexOutOfRangeException("Invalid matrix element index");
			}
		}
	}

	public float4x4 Transposed => new float4x4(m00, m10, m20, m30, m01, m11, m21, m31, m02, m12, m22, m32, m03, m13, m23, m33);

	public static float4x4 operator *(in float4x4 a, in float4x4 b) => new float4x4(a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20 + a.m03 * b.m30, a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21 + a.m03 * b.m31, a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22 + a.m03 * b.m32, a.m00 * b.m03 + a.m01 * b.m13 + a.m02 * b.m23 + a.m03 * b.m33, a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20 + a.m13 * b.m30, a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21 + a.m13 * b.m31, a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22 + a.m13 * b.m32, a.m10 * b.m03 + a.m11 * b.m13 + a.m12 * b.m23 + a.m13 * b.m33, a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20 + a.m23 * b.m30, a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21 + a.m23 * b.m31, a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22 + a.m23 * b.m32, a.m20 * b.m03 + a.m21 * b.m13 + a.m22 * b.m23 + a.m23 * b.m33, a.m30 * b.m00 + a.m31 * b.m10 + a.m32 * b.m20 + a.m33 * b.m30, a.m30 * b.m01 + a.m31 * b.m11 + a.m32 * b.m21 + a.m33 * b.m31, a.m30 * b.m02 + a.m31 * b.m12 + a.m32 * b.m22 + a.m33 * b.m32, a.m30 * b.m03 + a.m31 * b.m13 + a.m32 * b.m23 + a.m33 * b.m33);
	public static float4x4 operator +(in float4x4 a, in float4x4 b) => new float4x4(a.m00 + b.m00, a.m01 + b.m01, a.m02 + b.m02, a.m03 + b.m03, a.m10 + b.m10, a.m11 + b.m11, a.m12 + b.m12, a.m13 + b.m13, a.m20 + b.m20, a.m21 + b.m21, a.m22 + b.m22, a.m23 + b.m23, a.m30 + b.m30, a.m31 + b.m31, a.m32 + b.m32, a.m33 + b.m33);
	public static float4x4 operator -(in float4x4 a, in float4x4 b) => new float4x4(a.m00 - b.m00, a.m01 - b.m01, a.m02 - b.m02, a.m03 - b.m03, a.m10 - b.m10, a.m11 - b.m11, a.m12 - b.m12, a.m13 - b.m13, a.m20 - b.m20, a.m21 - b.m21, a.m22 - b.m22, a.m23 - b.m23, a.m30 - b.m30, a.m31 - b.m31, a.m32 - b.m32, a.m33 - b.m33);
	public static float4x4 operator *(in float4x4 a, float s) => new float4x4(a.m00 * s, a.m01 * s, a.m02 * s, a.m03 * s, a.m10 * s, a.m11 * s, a.m12 * s, a.m13 * s, a.m20 * s, a.m21 * s, a.m22 * s, a.m23 * s, a.m30 * s, a.m31 * s, a.m32 * s, a.m33 * s);
	public static float4 operator *(in float4x4 a, in float4 v) => new float4(a.m00 * v.x + a.m01 * v.y + a.m02 * v.z + a.m03 * v.w, a.m10 * v.x + a.m11 * v.y + a.m12 * v.z + a.m13 * v.w, a.m20 * v.x + a.m21 * v.y + a.m22 * v.z + a.m23 * v.w, a.m30 * v.x + a.m31 * v.y + a.m32 * v.z + a.m33 * v.w);

	public static bool operator ==(in float4x4 a, in float4x4 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m02 == b.m02 && a.m03 == b.m03 && a.m10 == b.m10 && a.m11 == b.m11 && a.m12 == b.m12 && a.m13 == b.m13 && a.m20 == b.m20 && a.m21 == b.m21 && a.m22 == b.m22 && a.m23 == b.m23 && a.m30 == b.m30 && a.m31 == b.m31 && a.m32 == b.m32 && a.m33 == b.m33;
	public static bool operator !=(in float4x4 a, in float4x4 b) => !(a == b);
	public bool Equals(float4x4 other) => this == other;
	public override bool Equals(object obj) => obj is float4x4 m && Equals(m);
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
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m02.ToString(provider) + "; " + m03.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "; " + m12.ToString(provider) + "; " + m13.ToString(provider) + "; " + m20.ToString(provider) + "; " + m21.ToString(provider) + "; " + m22.ToString(provider) + "; " + m23.ToString(provider) + "; " + m30.ToString(provider) + "; " + m31.ToString(provider) + "; " + m32.ToString(provider) + "; " + m33.ToString(provider) + "]";

	public static float4x4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 16);
		return new float4x4(float.Parse(elements[0], CultureInfo.InvariantCulture), float.Parse(elements[1], CultureInfo.InvariantCulture), float.Parse(elements[2], CultureInfo.InvariantCulture), float.Parse(elements[3], CultureInfo.InvariantCulture), float.Parse(elements[4], CultureInfo.InvariantCulture), float.Parse(elements[5], CultureInfo.InvariantCulture), float.Parse(elements[6], CultureInfo.InvariantCulture), float.Parse(elements[7], CultureInfo.InvariantCulture), float.Parse(elements[8], CultureInfo.InvariantCulture), float.Parse(elements[9], CultureInfo.InvariantCulture), float.Parse(elements[10], CultureInfo.InvariantCulture), float.Parse(elements[11], CultureInfo.InvariantCulture), float.Parse(elements[12], CultureInfo.InvariantCulture), float.Parse(elements[13], CultureInfo.InvariantCulture), float.Parse(elements[14], CultureInfo.InvariantCulture), float.Parse(elements[15], CultureInfo.InvariantCulture));
	}
	public static bool TryParse(string s, out float4x4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 16);
		val = default;
		if (elements == null) return false;
		var values = new float[16];
		for (int i = 0; i < values.Length; i++)
			if (!float.TryParse(elements[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])) return false;
		val = new float4x4(values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8], values[9], values[10], values[11], values[12], values[13], values[14], values[15]);
		return true;
	}
}
