using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of long4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ long x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Int64";

	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;
	[Newtonsoft.Json.JsonProperty]
	public readonly long z;
	[Newtonsoft.Json.JsonProperty]
	public readonly long w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long4(long x = default, long y = default, long z = default, long w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public long4(in long3 xyz, long w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public long4(in long2 xy, in long2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public long4(long value) : this(value, value, value, value) { }
	public long4(in long4 v) : this(v.x, v.y, v.z, v.w) { }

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
				case 2: return z;
				case 3: return w;
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public long4 SetComponent(long value, int index)
	{
		switch (index)
		{
			case 0: return new long4(value, y, z, w);
			case 1: return new long4(x, value, z, w);
			case 2: return new long4(x, y, value, w);
			case 3: return new long4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static long4 Zero => new long4(0L);
	public static long4 One => new long4(1L);
	public static long4 MinValue => new long4(long.MinValue);
	public static long4 MaxValue => new long4(long.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y + (double)z * z + (double)w * w;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in long4 a, in long4 b) => new long4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(in long4 v, long n) => new long4(v.x + n, v.y + n, v.z + n, v.w + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator +(long n, in long4 v) => new long4(n + v.x, n + v.y, n + v.z, n + v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in long4 a, in long4 b) => new long4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(in long4 v, long n) => new long4(v.x - n, v.y - n, v.z - n, v.w - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator -(long n, in long4 v) => new long4(n - v.x, n - v.y, n - v.z, n - v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in long4 a, in long4 b) => new long4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(in long4 v, long n) => new long4(v.x * n, v.y * n, v.z * n, v.w * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator *(long n, in long4 v) => new long4(n * v.x, n * v.y, n * v.z, n * v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator /(in long4 a, in long4 b) => new long4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator /(in long4 v, long n) => new long4(v.x / n, v.y / n, v.z / n, v.w / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator /(long n, in long4 v) => new long4(n / v.x, n / v.y, n / v.z, n / v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator %(in long4 a, in long4 b) => new long4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator %(in long4 v, long n) => new long4(v.x % n, v.y % n, v.z % n, v.w % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 operator %(long n, in long4 v) => new long4(n % v.x, n % v.y, n % v.z, n % v.w);
	public static long4 operator -(in long4 v) => new long4(-v.x, -v.y, -v.z, -v.w);
	public static long4 operator &(in long4 a, in long4 b) => new long4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
	public static long4 operator |(in long4 a, in long4 b) => new long4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
	public static long4 operator ^(in long4 a, in long4 b) => new long4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
	public static long4 operator ~(in long4 v) => new long4(~v.x, ~v.y, ~v.z, ~v.w);
	public static long4 operator <<(in long4 v, int n) => new long4(v.x << n, v.y << n, v.z << n, v.w << n);
	public static long4 operator >>(in long4 v, int n) => new long4(v.x >> n, v.y >> n, v.z >> n, v.w >> n);

	public static bool4 operator <(in long4 a, in long4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in long4 v, long n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in long4 a, in long4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in long4 v, long n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in long4 a, in long4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in long4 v, long n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in long4 a, in long4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in long4 v, long n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator long4(in float4 v) => new long4((long)v.x, (long)v.y, (long)v.z, (long)v.w);
	public static explicit operator long4(in double4 v) => new long4((long)v.x, (long)v.y, (long)v.z, (long)v.w);
	public static explicit operator long4(in int4 v) => new long4((long)v.x, (long)v.y, (long)v.z, (long)v.w);
	public static explicit operator long4(in uint4 v) => new long4((long)v.x, (long)v.y, (long)v.z, (long)v.w);
	public static explicit operator long4(in ulong4 v) => new long4((long)v.x, (long)v.y, (long)v.z, (long)v.w);

	public static bool operator ==(in long4 a, in long4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in long4 a, in long4 b) => !(a == b);
	public bool Equals(long4 other) => this == other;
	public override bool Equals(object obj) => obj is long4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static long4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long4(long.Parse(elements[0]), long.Parse(elements[1]), long.Parse(elements[2]), long.Parse(elements[3]));
	}
	public static long4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long4(long.Parse(elements[0], provider), long.Parse(elements[1], provider), long.Parse(elements[2], provider), long.Parse(elements[3], provider));
	}
	public static long4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long4(long.Parse(elements[0], style), long.Parse(elements[1], style), long.Parse(elements[2], style), long.Parse(elements[3], style));
	}
	public static long4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long4(long.Parse(elements[0], style, provider), long.Parse(elements[1], style, provider), long.Parse(elements[2], style, provider), long.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out long4 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out long4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(long.TryParse(elements[0], style, provider, out var vx) & long.TryParse(elements[1], style, provider, out var vy) & long.TryParse(elements[2], style, provider, out var vz) & long.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new long4(vx, vy, vz, vw);
		return true;
	}
}
