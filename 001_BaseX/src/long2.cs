using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d long vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of long2. Memory layout: <c>{ long x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long2 : IVector<long>, IVector, IEquatable<long2>, IFormattable
{
	public const int DIMENSIONS = 2;
	public const string BASE_TYPENAME = "System.Int64";

	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long2(long x = default, long y = default)
	{
		this.x = x;
		this.y = y;
	}

	public long2(long value) : this(value, value) { }
	public long2(in long2 v) : this(v.x, v.y) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(long);

	public long this[int n]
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

	public long2 SetComponent(long value, int index)
	{
		switch (index)
		{
			case 0: return new long2(value, y);
			case 1: return new long2(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static long2 Zero => new long2(0L);
	public static long2 One => new long2(1L);
	public static long2 MinValue => new long2(long.MinValue);
	public static long2 MaxValue => new long2(long.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(in long2 a, in long2 b) => new long2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(in long2 v, long n) => new long2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator +(long n, in long2 v) => new long2(n + v.x, n + v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(in long2 a, in long2 b) => new long2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(in long2 v, long n) => new long2(v.x - n, v.y - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator -(long n, in long2 v) => new long2(n - v.x, n - v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(in long2 a, in long2 b) => new long2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(in long2 v, long n) => new long2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator *(long n, in long2 v) => new long2(n * v.x, n * v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(in long2 a, in long2 b) => new long2(a.x / b.x, a.y / b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(in long2 v, long n) => new long2(v.x / n, v.y / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator /(long n, in long2 v) => new long2(n / v.x, n / v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(in long2 a, in long2 b) => new long2(a.x % b.x, a.y % b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(in long2 v, long n) => new long2(v.x % n, v.y % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long2 operator %(long n, in long2 v) => new long2(n % v.x, n % v.y);
	public static long2 operator -(in long2 v) => new long2(-v.x, -v.y);
	public static long2 operator &(in long2 a, in long2 b) => new long2(a.x & b.x, a.y & b.y);
	public static long2 operator |(in long2 a, in long2 b) => new long2(a.x | b.x, a.y | b.y);
	public static long2 operator ^(in long2 a, in long2 b) => new long2(a.x ^ b.x, a.y ^ b.y);
	public static long2 operator ~(in long2 v) => new long2(~v.x, ~v.y);
	public static long2 operator <<(in long2 v, int n) => new long2(v.x << n, v.y << n);
	public static long2 operator >>(in long2 v, int n) => new long2(v.x >> n, v.y >> n);

	public static bool2 operator <(in long2 a, in long2 b) => new bool2(a.x < b.x, a.y < b.y);
	public static bool2 operator <(in long2 v, long n) => new bool2(v.x < n, v.y < n);
	public static bool2 operator >(in long2 a, in long2 b) => new bool2(a.x > b.x, a.y > b.y);
	public static bool2 operator >(in long2 v, long n) => new bool2(v.x > n, v.y > n);
	public static bool2 operator <=(in long2 a, in long2 b) => new bool2(a.x <= b.x, a.y <= b.y);
	public static bool2 operator <=(in long2 v, long n) => new bool2(v.x <= n, v.y <= n);
	public static bool2 operator >=(in long2 a, in long2 b) => new bool2(a.x >= b.x, a.y >= b.y);
	public static bool2 operator >=(in long2 v, long n) => new bool2(v.x >= n, v.y >= n);

	public static explicit operator long2(in float2 v) => new long2((long)v.x, (long)v.y);
	public static explicit operator long2(in double2 v) => new long2((long)v.x, (long)v.y);
	public static explicit operator long2(in int2 v) => new long2((long)v.x, (long)v.y);
	public static explicit operator long2(in uint2 v) => new long2((long)v.x, (long)v.y);
	public static explicit operator long2(in ulong2 v) => new long2((long)v.x, (long)v.y);

	public static bool operator ==(in long2 a, in long2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in long2 a, in long2 b) => !(a == b);
	public bool Equals(long2 other) => this == other;
	public override bool Equals(object obj) => obj is long2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	public static long2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long2(long.Parse(elements[0]), long.Parse(elements[1]));
	}
	public static long2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long2(long.Parse(elements[0], provider), long.Parse(elements[1], provider));
	}
	public static long2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long2(long.Parse(elements[0], style), long.Parse(elements[1], style));
	}
	public static long2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long2(long.Parse(elements[0], style, provider), long.Parse(elements[1], style, provider));
	}
	public static bool TryParse(string s, out long2 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out long2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(long.TryParse(elements[0], style, provider, out var vx) & long.TryParse(elements[1], style, provider, out var vy)))
			return false;
		val = new long2(vx, vy);
		return true;
	}
}
