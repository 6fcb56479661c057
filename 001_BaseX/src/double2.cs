using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d double vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of double2. Memory layout: <c>{ double x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double2 : IVector<double>, IVector, IEquatable<double2>, IFormattable
{
	public const int DIMENSIONS = 2;
	public const string BASE_TYPENAME = "System.Double";

	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double2(double x = default, double y = default)
	{
		this.x = x;
		this.y = y;
	}

	public double2(double value) : this(value, value) { }
	public double2(in double2 v) : this(v.x, v.y) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public double2 SetComponent(double value, int index)
	{
		switch (index)
		{
			case 0: return new double2(value, y);
			case 1: return new double2(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static double2 Zero => new double2(0.0);
	public static double2 One => new double2(1.0);
	public static double2 MinValue => new double2(double.MinValue);
	public static double2 MaxValue => new double2(double.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => x * x + y * y;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public double2 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator +(in double2 a, in double2 b) => new double2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator +(in double2 v, double n) => new double2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator +(double n, in double2 v) => new double2(n + v.x, n + v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator -(in double2 a, in double2 b) => new double2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator -(in double2 v, double n) => new double2(v.x - n, v.y - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator -(double n, in double2 v) => new double2(n - v.x, n - v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator *(in double2 a, in double2 b) => new double2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator *(in double2 v, double n) => new double2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator *(double n, in double2 v) => new double2(n * v.x, n * v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator /(in double2 a, in double2 b) => new double2(a.x / b.x, a.y / b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator /(in double2 v, double n) => new double2(v.x / n, v.y / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator /(double n, in double2 v) => new double2(n / v.x, n / v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator %(in double2 a, in double2 b) => new double2(a.x % b.x, a.y % b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator %(in double2 v, double n) => new double2(v.x % n, v.y % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double2 operator %(double n, in double2 v) => new double2(n % v.x, n % v.y);
	public static double2 operator -(in double2 v) => new double2(-v.x, -v.y);

	public static bool2 operator <(in double2 a, in double2 b) => new bool2(a.x < b.x, a.y < b.y);
	public static bool2 operator <(in double2 v, double n) => new bool2(v.x < n, v.y < n);
	public static bool2 operator >(in double2 a, in double2 b) => new bool2(a.x > b.x, a.y > b.y);
	public static bool2 operator >(in double2 v, double n) => new bool2(v.x > n, v.y > n);
	public static bool2 operator <=(in double2 a, in double2 b) => new bool2(a.x <= b.x, a.y <= b.y);
	public static bool2 operator <=(in double2 v, double n) => new bool2(v.x <= n, v.y <= n);
	public static bool2 operator >=(in double2 a, in double2 b) => new bool2(a.x >= b.x, a.y >= b.y);
	public static bool2 operator >=(in double2 v, double n) => new bool2(v.x >= n, v.y >= n);

	public static explicit operator double2(in float2 v) => new double2((double)v.x, (double)v.y);
	public static explicit operator double2(in int2 v) => new double2((double)v.x, (double)v.y);
	public static explicit operator double2(in uint2 v) => new double2((double)v.x, (double)v.y);
	public static explicit operator double2(in long2 v) => new double2((double)v.x, (double)v.y);
	public static explicit operator double2(in ulong2 v) => new double2((double)v.x, (double)v.y);

	public static bool operator ==(in double2 a, in double2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in double2 a, in double2 b) => !(a == b);
	public bool Equals(double2 other) => this == other;
	public override bool Equals(object obj) => obj is double2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	public static double2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double2(double.Parse(elements[0]), double.Parse(elements[1]));
	}
	public static double2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double2(double.Parse(elements[0], provider), double.Parse(elements[1], provider));
	}
	public static double2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double2(double.Parse(elements[0], style), double.Parse(elements[1], style));
	}
	public static double2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double2(double.Parse(elements[0], style, provider), double.Parse(elements[1], style, provider));
	}
	public static bool TryParse(string s, out double2 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out double2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(double.TryParse(elements[0], style, provider, out var vx) & double.TryParse(elements[1], style, provider, out var vy)))
			return false;
		val = new double2(vx, vy);
		return true;
	}
}
