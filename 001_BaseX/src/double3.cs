using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d double vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of double3. Memory layout: <c>{ double x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct double3 : IVector<double>, IVector, IEquatable<double3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Double";

	[Newtonsoft.Json.JsonProperty]
	public readonly double x;
	[Newtonsoft.Json.JsonProperty]
	public readonly double y;
	[Newtonsoft.Json.JsonProperty]
	public readonly double z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public double3(double x = default, double y = default, double z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public double3(in double2 xy, double z = default) : this(xy.x, xy.y, z) { }
	public double3(double value) : this(value, value, value) { }
	public double3(in double3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public double3 SetComponent(double value, int index)
	{
		switch (index)
		{
			case 0: return new double3(value, y, z);
			case 1: return new double3(x, value, z);
			case 2: return new double3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static double3 Zero => new double3(0.0);
	public static double3 One => new double3(1.0);
	public static double3 MinValue => new double3(double.MinValue);
	public static double3 MaxValue => new double3(double.MaxValue);

	public static double3 Up => new double3(0.0, 1.0, 0.0);
	public static double3 Down => new double3(0.0, -1.0, 0.0);
	public static double3 Left => new double3(-1.0, 0.0, 0.0);
	public static double3 Right => new double3(1.0, 0.0, 0.0);
	public static double3 Forward => new double3(0.0, 0.0, 1.0);
	public static double3 Backward => new double3(0.0, 0.0, -1.0);

	[JsonIgnore]
	public double SqrMagnitude => x * x + y * y + z * z;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public double3 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator +(in double3 a, in double3 b) => new double3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator +(in double3 v, double n) => new double3(v.x + n, v.y + n, v.z + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator +(double n, in double3 v) => new double3(n + v.x, n + v.y, n + v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator -(in double3 a, in double3 b) => new double3(a.x - b.x, a.y - b.y, a.z - b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator -(in double3 v, double n) => new double3(v.x - n, v.y - n, v.z - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator -(double n, in double3 v) => new double3(n - v.x, n - v.y, n - v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator *(in double3 a, in double3 b) => new double3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator *(in double3 v, double n) => new double3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator *(double n, in double3 v) => new double3(n * v.x, n * v.y, n * v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator /(in double3 a, in double3 b) => new double3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator /(in double3 v, double n) => new double3(v.x / n, v.y / n, v.z / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator /(double n, in double3 v) => new double3(n / v.x, n / v.y, n / v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator %(in double3 a, in double3 b) => new double3(a.x % b.x, a.y % b.y, a.z % b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator %(in double3 v, double n) => new double3(v.x % n, v.y % n, v.z % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 operator %(double n, in double3 v) => new double3(n % v.x, n % v.y, n % v.z);
	public static double3 operator -(in double3 v) => new double3(-v.x, -v.y, -v.z);

	public static bool3 operator <(in double3 a, in double3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in double3 v, double n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in double3 a, in double3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in double3 v, double n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in double3 a, in double3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in double3 v, double n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in double3 a, in double3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in double3 v, double n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator double3(in float3 v) => new double3((double)v.x, (double)v.y, (double)v.z);
	public static explicit operator double3(in int3 v) => new double3((double)v.x, (double)v.y, (double)v.z);
	public static explicit operator double3(in uint3 v) => new double3((double)v.x, (double)v.y, (double)v.z);
	public static explicit operator double3(in long3 v) => new double3((double)v.x, (double)v.y, (double)v.z);
	public static explicit operator double3(in ulong3 v) => new double3((double)v.x, (double)v.y, (double)v.z);

	public static bool operator ==(in double3 a, in double3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in double3 a, in double3 b) => !(a == b);
	public bool Equals(double3 other) => this == other;
	public override bool Equals(object obj) => obj is double3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static double3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double3(double.Parse(elements[0]), double.Parse(elements[1]), double.Parse(elements[2]));
	}
	public static double3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double3(double.Parse(elements[0], provider), double.Parse(elements[1], provider), double.Parse(elements[2], provider));
	}
	public static double3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double3(double.Parse(elements[0], style), double.Parse(elements[1], style), double.Parse(elements[2], style));
	}
	public static double3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new double3(double.Parse(elements[0], style, provider), double.Parse(elements[1], style, provider), double.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out double3 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out double3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(double.TryParse(elements[0], style, provider, out var vx) & double.TryParse(elements[1], style, provider, out var vy) & double.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new double3(vx, vy, vz);
		return true;
	}
}
