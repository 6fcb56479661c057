using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of double4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ double x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double4 : IVector<double>, IVector, IEquatable<double4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Double";

	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;
	[Newtonsoft.Json.JsonProperty]
	public readonly double z;
	[Newtonsoft.Json.JsonProperty]
	public readonly double w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double4(double x = default, double y = default, double z = default, double w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public double4(in double3 xyz, double w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public double4(in double2 xy, in double2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public double4(double value) : this(value, value, value, value) { }
	public double4(in double4 v) : this(v.x, v.y, v.z, v.w) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(double);

	public double this[int n]
	{
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get
		{
			switch (n)
			{
				case 0: return x;
				case 1: return y;
				case 2: return z;
				case 3: return w;
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public double4 SetComponent(double value, int index)
	{
		switch (index)
		{
			case 0: return new double4(value, y, z, w);
			case 1: return new double4(x, value, z, w);
			case 2: return new double4(x, y, value, w);
			case 3: return new double4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static double4 Zero => new double4(0.0);
	public static double4 One => new double4(1.0);
	public static double4 MinValue => new double4(double.MinValue);
	public static double4 MaxValue => new double4(double.MaxValue);

	public double3 xyz => new double3(x, y, z);

	[JsonIgnore]
	public double SqrMagnitude => x * x + y * y + z * z + w * w;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public double4 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator +(in double4 a, in double4 b) => new double4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator +(in double4 v, double n) => new double4(v.x + n, v.y + n, v.z + n, v.w + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator +(double n, in double4 v) => new double4(n + v.x, n + v.y, n + v.z, n + v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator -(in double4 a, in double4 b) => new double4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator -(in double4 v, double n) => new double4(v.x - n, v.y - n, v.z - n, v.w - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator -(double n, in double4 v) => new double4(n - v.x, n - v.y, n - v.z, n - v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator *(in double4 a, in double4 b) => new double4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator *(in double4 v, double n) => new double4(v.x * n, v.y * n, v.z * n, v.w * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator *(double n, in double4 v) => new double4(n * v.x, n * v.y, n * v.z, n * v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator /(in double4 a, in double4 b) => new double4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator /(in double4 v, double n) => new double4(v.x / n, v.y / n, v.z / n, v.w / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator /(double n, in double4 v) => new double4(n / v.x, n / v.y, n / v.z, n / v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator %(in double4 a, in double4 b) => new double4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator %(in double4 v, double n) => new double4(v.x % n, v.y % n, v.z % n, v.w % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 operator %(double n, in double4 v) => new double4(n % v.x, n % v.y, n % v.z, n % v.w);
	public static double4 operator -(in double4 v) => new double4(-v.x, -v.y, -v.z, -v.w);

	public static bool4 operator <(in double4 a, in double4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in double4 v, double n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in double4 a, in double4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in double4 v, double n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in double4 a, in double4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in double4 v, double n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in double4 a, in double4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in double4 v, double n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator double4(in float4 v) => new double4((double)v.x, (double)v.y, (double)v.z, (double)v.w);
	public static explicit operator double4(in int4 v) => new double4((double)v.x, (double)v.y, (double)v.z, (double)v.w);
	public static explicit operator double4(in uint4 v) => new double4((double)v.x, (double)v.y, (double)v.z, (double)v.w);
	public static explicit operator double4(in long4 v) => new double4((double)v.x, (double)v.y, (double)v.z, (double)v.w);
	public static explicit operator double4(in ulong4 v) => new double4((double)v.x, (double)v.y, (double)v.z, (double)v.w);

	public static bool operator ==(in double4 a, in double4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in double4 a, in double4 b) => !(a == b);
	public bool Equals(double4 other) => this == other;
	public override bool Equals(object obj) => obj is double4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static double4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0]), double.Parse(elements[1]), double.Parse(elements[2]), double.Parse(elements[3]));
	}
	public static double4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], provider), double.Parse(elements[1], provider), double.Parse(elements[2], provider), double.Parse(elements[3], provider));
	}
	public static double4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], style), double.Parse(elements[1], style), double.Parse(elements[2], style), double.Parse(elements[3], style));
	}
	public static double4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double4(double.Parse(elements[0], style, provider), double.Parse(elements[1], style, provider), double.Parse(elements[2], style, provider), double.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out double4 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out double4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(double.TryParse(elements[0], style, provider, out var vx) & double.TryParse(elements[1], style, provider, out var vy) & double.TryParse(elements[2], style, provider, out var vz) & double.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new double4(vx, vy, vz, vw);
		return true;
	}
}
