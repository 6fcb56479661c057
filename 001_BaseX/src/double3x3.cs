using System;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// A 3x3 double matrix. Fields are named m(row)(column) and stored row by row.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double3x3 : IEquatable<double3x3>
{
	public const int DIMENSIONS = 3;

	[Newtonsoft.Json.JsonProperty]
	public readonly double m00;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m01;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m02;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m10;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m11;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m12;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m20;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m21;
	[Newtonsoft.Json.JsonProperty]
	public readonly double m22;

	[Newtonsoft.Json.JsonConstructor]
	public double3x3(double m00, double m01, double m02, double m10, double m11, double m12, double m20, double m21, double m22)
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

	public static double3x3 Identity => new double3x3(1.0, 0.0, 0.0, 0.0, 1.0, 0.0, 0.0, 0.0, 1.0);
	public static double3x3 Zero => default;

	public double this[int row, int column] => this[row * DIMENSIONS + column];
	public double this[int index]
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

	public double3x3 Transposed => new double3x3(m00, m10, m20, m01, m11, m21, m02, m12, m22);

	public static double3x3 operator *(in double3x3 a, in double3x3 b) => new double3x3(a.m00 * b.m00 + a.m01 * b.m10 + a.m02 * b.m20, a.m00 * b.m01 + a.m01 * b.m11 + a.m02 * b.m21, a.m00 * b.m02 + a.m01 * b.m12 + a.m02 * b.m22, a.m10 * b.m00 + a.m11 * b.m10 + a.m12 * b.m20, a.m10 * b.m01 + a.m11 * b.m11 + a.m12 * b.m21, a.m10 * b.m02 + a.m11 * b.m12 + a.m12 * b.m22, a.m20 * b.m00 + a.m21 * b.m10 + a.m22 * b.m20, a.m20 * b.m01 + a.m21 * b.m11 + a.m22 * b.m21, a.m20 * b.m02 + a.m21 * b.m12 + a.m22 * b.m22);
	public static double3x3 operator +(in double3x3 a, in double3x3 b) => new double3x3(a.m00 + b.m00, a.m01 + b.m01, a.m02 + b.m02, a.m10 + b.m10, a.m11 + b.m11, a.m12 + b.m12, a.m20 + b.m20, a.m21 + b.m21, a.m22 + b.m22);
	public static double3x3 operator -(in double3x3 a, in double3x3 b) => new double3x3(a.m00 - b.m00, a.m01 - b.m01, a.m02 - b.m02, a.m10 - b.m10, a.m11 - b.m11, a.m12 - b.m12, a.m20 - b.m20, a.m21 - b.m21, a.m22 - b.m22);
	public static double3x3 operator *(in double3x3 a, double s) => new double3x3(a.m00 * s, a.m01 * s, a.m02 * s, a.m10 * s, a.m11 * s, a.m12 * s, a.m20 * s, a.m21 * s, a.m22 * s);
	public static double3 operator *(in double3x3 a, in double3 v) => new double3(a.m00 * v.x + a.m01 * v.y + a.m02 * v.z, a.m10 * v.x + a.m11 * v.y + a.m12 * v.z, a.m20 * v.x + a.m21 * v.y + a.m22 * v.z);

	public static bool operator ==(in double3x3 a, in double3x3 b) => a.m00 == b.m00 && a.m01 == b.m01 && a.m02 == b.m02 && a.m10 == b.m10 && a.m11 == b.m11 && a.m12 == b.m12 && a.m20 == b.m20 && a.m21 == b.m21 && a.m22 == b.m22;
	public static bool operator !=(in double3x3 a, in double3x3 b) => !(a == b);
	public bool Equals(double3x3 other) => this == other;
	public override bool Equals(object obj) => obj is double3x3 m && Equals(m);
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

	public static double3x3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 9);
		return new double3x3(double.Parse(elements[0], CultureInfo.InvariantCulture), double.Parse(elements[1], CultureInfo.InvariantCulture), double.Parse(elements[2], CultureInfo.InvariantCulture), double.Parse(elements[3], CultureInfo.InvariantCulture), double.Parse(elements[4], CultureInfo.InvariantCulture), double.Parse(elements[5], CultureInfo.InvariantCulture), double.Parse(elements[6], CultureInfo.InvariantCulture), double.Parse(elements[7], CultureInfo.InvariantCulture), double.Parse(elements[8], CultureInfo.InvariantCulture));
	}
	public static bool TryParse(string s, out double3x3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, 9);
		val = default;
		if (elements == null) return false;
		var values = new double[9];
		for (int i = 0; i < values.Length; i++)
			if (!double.TryParse(elements[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i])) return false;
		val = new double3x3(values[0], values[1], values[2], values[3], values[4], values[5], values[6], values[7], values[8]);
		return true;
	}
}
