using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// A 2x2 float matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float2x2 : IEquatable<float2x2>
{
	public const int DIMENSIONS = 2;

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

	public static float2x2 Identity => new float2x2(1f, 0f, 0f, 1f);
	public static float2x2 Zero => default;

	public float this[int row, int column] => this[row * DIMENSIONS + column];
	public float this[int index]
	{
		get
		{
			switch (index)
			{
				case 0: return m00;
				case 1: return m01;
				case 2: return m10;
				case 3: return m11;
				default: throw new IndexOutOfRangeException("Invalid matrix element index");
			}
		}
	}

	public float2x2 Transposed => new float2x2(m00, m10, m01, m11);

	public static float2x2 operator *(in float2x2 a, in float2x2 b) => new float2x2(a.m00 * b.m00 + a.m01 * b.m10, a.m00 * b.m01 + a.m01 * b.m11, a.m10 * b.m00 + a.m11 * b.m10, a.m10 * b.m01 + a.m11 * b.m11);
	public static float2x2 operator +(in float2x2 a, in float2x2 b) => new float2x2(a.m00 + b.m00, a.m01 + b.m01, a.m10 + b.m10, a.m11 + b.m11);
	public static float2x2 operator -(in float2x2 a, in float2x2 b) => new float2x2(a.m00 - b.m00, a.m01 - b.m01, a.m10 - b.m10, a.m11 - b.m11);
	public static float2x2 operator *(in float2x2 a, float s) => new float2x2(a.m00 * s, a.m01 * s, a.m10 * s, a.m11 * s);
	public static float2 operator *(in float2x2 a, in float2 v) => new float2(a.m00 * v.x + a.m01 * v.y, a.m10 * v.x + a.m11 * v.y);

	public static bool operator ==(in float2x2 a, in float2x2 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m10 == b.m10 && a.m11 == b.m11;
	public static bool operator !=(in float2x2 a, in float2x2 b) => !(a == b);
	public bool Equals(float2x2 other) => this == other;
	public override bool Equals(object obj) => obj is float2x2 m && Equals(m);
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
	public string ToString(IFormatProvider provider) => "[" + m00.ToString(provider) + "; " + m01.ToString(provider) + "; " + m10.ToString(provider) + "; " + m11.ToString(provider) + "]";

	public static float2x2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 4);
		return new float2x2(float.Parse(elements[0], CultureInfo.InvariantCulture), float.Parse(elements[1], CultureInfo.InvariantCulture), float.Parse(elements[2], CultureInfo.InvariantCulture), float.Parse(elements[3], CultureInfo.InvariantCulture));
	}
	public static bool TryParse(string s, out float2x2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 4);
		val = default;
		if (elements == null) return false;
		var values = new float[4];
		for (int i = 0; i < values.Length; i++)
			if (!float.TryParse(elements[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])) return false;
		val = new float2x2(values[0], values[1], values[2], values[3]);
		return true;
	}
}
