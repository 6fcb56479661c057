using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d long vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of long3. Memory layout: <c>{ long x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct long3 : IVector<long>, IVector, IEquatable<long3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Int64";

	[Newtonsoft.Json.JsonProperty]
	public readonly long x;
	[Newtonsoft.Json.JsonProperty]
	public readonly long y;
	[Newtonsoft.Json.JsonProperty]
	public readonly long z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public long3(long x = default, long y = default, long z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public long3(in long2 xy, long z = default) : this(xy.x, xy.y, z) { }
	public long3(long value) : this(value, value, value) { }
	public long3(in long3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public long3 SetComponent(long value, int index)
	{
		switch (index)
		{
			case 0: return new long3(value, y, z);
			case 1: return new long3(x, value, z);
			case 2: return new long3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static long3 Zero => new long3(0L);
	public static long3 One => new long3(1L);
	public static long3 MinValue => new long3(long.MinValue);
	public static long3 MaxValue => new long3(long.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y + (double)z * z;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator +(in long3 a, in long3 b) => new long3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator +(in long3 v, long n) => new long3(v.x + n, v.y + n, v.z + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator +(long n, in long3 v) => new long3(n + v.x, n + v.y, n + v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator -(in long3 a, in long3 b) => new long3(a.x - b.x, a.y - b.y, a.z - b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator -(in long3 v, long n) => new long3(v.x - n, v.y - n, v.z - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator -(long n, in long3 v) => new long3(n - v.x, n - v.y, n - v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator *(in long3 a, in long3 b) => new long3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator *(in long3 v, long n) => new long3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator *(long n, in long3 v) => new long3(n * v.x, n * v.y, n * v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator /(in long3 a, in long3 b) => new long3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator /(in long3 v, long n) => new long3(v.x / n, v.y / n, v.z / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator /(long n, in long3 v) => new long3(n / v.x, n / v.y, n / v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator %(in long3 a, in long3 b) => new long3(a.x % b.x, a.y % b.y, a.z % b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator %(in long3 v, long n) => new long3(v.x % n, v.y % n, v.z % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long3 operator %(long n, in long3 v) => new long3(n % v.x, n % v.y, n % v.z);
	public static long3 operator -(in long3 v) => new long3(-v.x, -v.y, -v.z);
	public static long3 operator &(in long3 a, in long3 b) => new long3(a.x & b.x, a.y & b.y, a.z & b.z);
	public static long3 operator |(in long3 a, in long3 b) => new long3(a.x | b.x, a.y | b.y, a.z | b.z);
	public static long3 operator ^(in long3 a, in long3 b) => new long3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
	public static long3 operator ~(in long3 v) => new long3(~v.x, ~v.y, ~v.z);
	public static long3 operator <<(in long3 v, int n) => new long3(v.x << n, v.y << n, v.z << n);
	public static long3 operator >>(in long3 v, int n) => new long3(v.x >> n, v.y >> n, v.z >> n);

	public static bool3 operator <(in long3 a, in long3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in long3 v, long n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in long3 a, in long3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in long3 v, long n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in long3 a, in long3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in long3 v, long n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in long3 a, in long3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in long3 v, long n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator long3(in float3 v) => new long3((long)v.x, (long)v.y, (long)v.z);
	public static explicit operator long3(in double3 v) => new long3((long)v.x, (long)v.y, (long)v.z);
	public static explicit operator long3(in int3 v) => new long3((long)v.x, (long)v.y, (long)v.z);
	public static explicit operator long3(in uint3 v) => new long3((long)v.x, (long)v.y, (long)v.z);
	public static explicit operator long3(in ulong3 v) => new long3((long)v.x, (long)v.y, (long)v.z);

	public static bool operator ==(in long3 a, in long3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in long3 a, in long3 b) => !(a == b);
	public bool Equals(long3 other) => this == other;
	public override bool Equals(object obj) => obj is long3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static long3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long3(long.Parse(elements[0]), long.Parse(elements[1]), long.Parse(elements[2]));
	}
	public static long3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long3(long.Parse(elements[0], provider), long.Parse(elements[1], provider), long.Parse(elements[2], provider));
	}
	public static long3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long3(long.Parse(elements[0], style), long.Parse(elements[1], style), long.Parse(elements[2], style));
	}
	public static long3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new long3(long.Parse(elements[0], style, provider), long.Parse(elements[1], style, provider), long.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out long3 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out long3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(long.TryParse(elements[0], style, provider, out var vx) & long.TryParse(elements[1], style, provider, out var vy) & long.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new long3(vx, vy, vz);
		return true;
	}
}
