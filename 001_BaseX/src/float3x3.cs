using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// A 3x3 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float3x3 : IEquatable<float3x3>
{
	public const int DIMENSIONS = 3;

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

	public static float3x3 Identity => new float3x3(1f, 0f, 0f, 0f, 1f, 0f, 0f, 0f, 1f);
	public static float3x3 Zero => default;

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
				case 3: return m10;
				case 4: return m11;
				case 5: return m12;
				case 6: return m20;
				case 7: return m21;
				case 8: return m22;
				default: throw new IndexOutOfRangeException("Invalid matrix element index");
			}
		}
	}

	public float3x3 Transposed => new float3x3(m00, m10, m20, m01, m11, m21, m02, m12, m22);

	public static float3x3 operator *(in float3x3 a, in float3x3 b) => new float3x3(a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20, a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21, a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22, a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20, a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21, a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22, a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20, a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21, a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22);
	public static float3x3 operator +(in float3x3 a, in float3x3 b) => new float3x3(a.m00 + b.m00, a.m01 + b.m01, a.m02 + b.m02, a.m10 + b.m10, a.m11 + b.m11, a.m12 + b.m12, a.m20 + b.m20, a.m21 + b.m21, a.m22 + b.m22);
	public static float3x3 operator -(in float3x3 a, in float3x3 b) => new float3x3(a.m00 - b.m00, a.m01 - b.m01, a.m02 - b.m02, a.m10 - b.m10, a.m11 - b.m11, a.m12 - b.m12, a.m20 - b.m20, a.m21 - b.m21, a.m22 - b.m22);
	public static float3x3 operator *(in float3x3 a, float s) => new float3x3(a.m00 * s, a.m01 * s, a.m02 * s, a.m10 * s, a.m11 * s, a.m12 * s, a.m20 * s, a.m21 * s, a.m22 * s);
	public static float3 operator *(in float3x3 a, in float3 v) => new float3(a.m00 * v.x + a.m01 * v.y + a.m02 * v.z, a.m10 * v.x + a.m11 * v.y + a.m12 * v.z, a.m20 * v.x + a.m21 * v.y + a.m22 * v.z);

	public static bool operator ==(in float3x3 a, in float3x3 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m02 == b.m02 && a.m10 == b.m10 && a.m11 == b.m11 && a.m12 == b.m12 && a.m20 == b.m20 && a.m21 == b.m21 && a.m22 == b.m22;
	public static bool operator !=(in float3x3 a, in float3x3 b) => !(a == b);
	public bool Equals(float3x3 other) => this == other;
	public override bool Equals(object obj) => obj is float3x3 m && Equals(m);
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
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m02.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "; " + m12.ToString(provider) + "; " + m20.ToString(provider) + "; " + m21.ToString(provider) + "; " + m22.ToString(provider) + "]";

	public static float3x3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 9);
		return new float3x3(float.Parse(elements[0], CultureInfo.InvariantCulture), float.Parse(elements[1], CultureInfo.InvariantCulture), float.Parse(elements[2], CultureInfo.InvariantCulture), float.Parse(elements[3], CultureInfo.InvariantCulture), float.Parse(elements[4], CultureInfo.InvariantCulture), float.Parse(elements[5], CultureInfo.InvariantCulture), float.Parse(elements[6], CultureInfo.InvariantCulture), float.Parse(elements[7], CultureInfo.InvariantCulture), float.Parse(elements[8], CultureInfo.InvariantCulture));
	}
	public static bool TryParse(string s, out float3x3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 9);
		val = default;
		if (elements == null) return false;
		var values = new float[9];
		for (int i = 0; i < values.Length; i++)
			if (!float.TryParse(elements[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])) return false;
		val = new float3x3(values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8]);
		return true;
	}
}
