using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d int vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of int2. Memory layout: <c>{ int x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int2 : IVector<int>, IVector, IEquatable<int2>, IFormattable
{
	public const int DIMENSIONS = 2;
	public const string BASE_TYPENAME = "System.Int32";

	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int2(int x = default, int y = default)
	{
		this.x = x;
		this.y = y;
	}

	public int2(int value) : this(value, value) { }
	public int2(in int2 v) : this(v.x, v.y) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(int);

	public int this[int n]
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

	public int2 SetComponent(int value, int index)
	{
		switch (index)
		{
			case 0: return new int2(value, y);
			case 1: return new int2(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static int2 Zero => new int2(0);
	public static int2 One => new int2(1);
	public static int2 MinValue => new int2(int.MinValue);
	public static int2 MaxValue => new int2(int.MaxValue);

	[JsonIgnore]
	public float SqrMagnitude => (float)x * x + (float)y * y;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator +(in int2 a, in int2 b) => new int2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator +(in int2 v, int n) => new int2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator +(int n, in int2 v) => new int2(n + v.x, n + v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator -(in int2 a, in int2 b) => new int2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator -(in int2 v, int n) => new int2(v.x - n, v.y - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator -(int n, in int2 v) => new int2(n - v.x, n - v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator *(in int2 a, in int2 b) => new int2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator *(in int2 v, int n) => new int2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator *(int n, in int2 v) => new int2(n * v.x, n * v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator /(in int2 a, in int2 b) => new int2(a.x / b.x, a.y / b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator /(in int2 v, int n) => new int2(v.x / n, v.y / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator /(int n, in int2 v) => new int2(n / v.x, n / v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator %(in int2 a, in int2 b) => new int2(a.x % b.x, a.y % b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator %(in int2 v, int n) => new int2(v.x % n, v.y % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator %(int n, in int2 v) => new int2(n % v.x, n % v.y);
	public static int2 operator -(in int2 v) => new int2(-v.x, -v.y);
	public static int2 operator &(in int2 a, in int2 b) => new int2(a.x & b.x, a.y & b.y);
	public static int2 operator |(in int2 a, in int2 b) => new int2(a.x | b.x, a.y | b.y);
	public static int2 operator ^(in int2 a, in int2 b) => new int2(a.x ^ b.x, a.y ^ b.y);
	public static int2 operator ~(in int2 v) => new int2(~v.x, ~v.y);
	public static int2 operator <<(in int2 v, int n) => new int2(v.x << n, v.y << n);
	public static int2 operator >>(in int2 v, int n) => new int2(v.x >> n, v.y >> n);

	public static bool2 operator <(in int2 a, in int2 b) => new bool2(a.x < b.x, a.y < b.y);
	public static bool2 operator <(in int2 v, int n) => new bool2(v.x < n, v.y < n);
	public static bool2 operator >(in int2 a, in int2 b) => new bool2(a.x > b.x, a.y > b.y);
	public static bool2 operator >(in int2 v, int n) => new bool2(v.x > n, v.y > n);
	public static bool2 operator <=(in int2 a, in int2 b) => new bool2(a.x <= b.x, a.y <= b.y);
	public static bool2 operator <=(in int2 v, int n) => new bool2(v.x <= n, v.y <= n);
	public static bool2 operator >=(in int2 a, in int2 b) => new bool2(a.x >= b.x, a.y >= b.y);
	public static bool2 operator >=(in int2 v, int n) => new bool2(v.x >= n, v.y >= n);

	public static explicit operator int2(in float2 v) => new int2((int)v.x, (int)v.y);
	public static explicit operator int2(in double2 v) => new int2((int)v.x, (int)v.y);
	public static explicit operator int2(in uint2 v) => new int2((int)v.x, (int)v.y);
	public static explicit operator int2(in long2 v) => new int2((int)v.x, (int)v.y);
	public static explicit operator int2(in ulong2 v) => new int2((int)v.x, (int)v.y);

	public static bool operator ==(in int2 a, in int2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in int2 a, in int2 b) => !(a == b);
	public bool Equals(int2 other) => this == other;
	public override bool Equals(object obj) => obj is int2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	public static int2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0]), int.Parse(elements[1]));
	}
	public static int2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], provider), int.Parse(elements[1], provider));
	}
	public static int2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], style), int.Parse(elements[1], style));
	}
	public static int2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int2(int.Parse(elements[0], style, provider), int.Parse(elements[1], style, provider));
	}
	public static bool TryParse(string s, out int2 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out int2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(int.TryParse(elements[0], style, provider, out var vx) & int.TryParse(elements[1], style, provider, out var vy)))
			return false;
		val = new int2(vx, vy);
		return true;
	}
}
