using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of ulong4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ ulong x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.UInt64";

	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong z;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong4(ulong x = default, ulong y = default, ulong z = default, ulong w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public ulong4(in ulong3 xyz, ulong w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public ulong4(in ulong2 xy, in ulong2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public ulong4(ulong value) : this(value, value, value, value) { }
	public ulong4(in ulong4 v) : this(v.x, v.y, v.z, v.w) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(ulong);

	public ulong this[int n]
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

	public ulong4 SetComponent(ulong value, int index)
	{
		switch (index)
		{
			case 0: return new ulong4(value, y, z, w);
			case 1: return new ulong4(x, value, z, w);
			case 2: return new ulong4(x, y, value, w);
			case 3: return new ulong4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static ulong4 Zero => new ulong4(0UL);
	public static ulong4 One => new ulong4(1UL);
	public static ulong4 MinValue => new ulong4(ulong.MinValue);
	public static ulong4 MaxValue => new ulong4(ulong.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y + (double)z * z + (double)w * w;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator +(in ulong4 a, in ulong4 b) => new ulong4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator +(in ulong4 v, ulong n) => new ulong4(v.x + n, v.y + n, v.z + n, v.w + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator +(ulong n, in ulong4 v) => new ulong4(n + v.x, n + v.y, n + v.z, n + v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator -(in ulong4 a, in ulong4 b) => new ulong4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator -(in ulong4 v, ulong n) => new ulong4(v.x - n, v.y - n, v.z - n, v.w - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator -(ulong n, in ulong4 v) => new ulong4(n - v.x, n - v.y, n - v.z, n - v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator *(in ulong4 a, in ulong4 b) => new ulong4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator *(in ulong4 v, ulong n) => new ulong4(v.x * n, v.y * n, v.z * n, v.w * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator *(ulong n, in ulong4 v) => new ulong4(n * v.x, n * v.y, n * v.z, n * v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator /(in ulong4 a, in ulong4 b) => new ulong4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator /(in ulong4 v, ulong n) => new ulong4(v.x / n, v.y / n, v.z / n, v.w / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator /(ulong n, in ulong4 v) => new ulong4(n / v.x, n / v.y, n / v.z, n / v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator %(in ulong4 a, in ulong4 b) => new ulong4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator %(in ulong4 v, ulong n) => new ulong4(v.x % n, v.y % n, v.z % n, v.w % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong4 operator %(ulong n, in ulong4 v) => new ulong4(n % v.x, n % v.y, n % v.z, n % v.w);
	public static ulong4 operator &(in ulong4 a, in ulong4 b) => new ulong4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
	public static ulong4 operator |(in ulong4 a, in ulong4 b) => new ulong4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
	public static ulong4 operator ^(in ulong4 a, in ulong4 b) => new ulong4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
	public static ulong4 operator ~(in ulong4 v) => new ulong4(~v.x, ~v.y, ~v.z, ~v.w);
	public static ulong4 operator <<(in ulong4 v, int n) => new ulong4(v.x << n, v.y << n, v.z << n, v.w << n);
	public static ulong4 operator >>(in ulong4 v, int n) => new ulong4(v.x >> n, v.y >> n, v.z >> n, v.w >> n);

	public static bool4 operator <(in ulong4 a, in ulong4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in ulong4 v, ulong n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in ulong4 a, in ulong4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in ulong4 v, ulong n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in ulong4 a, in ulong4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in ulong4 v, ulong n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in ulong4 a, in ulong4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in ulong4 v, ulong n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator ulong4(in float4 v) => new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
	public static explicit operator ulong4(in double4 v) => new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
	public static explicit operator ulong4(in int4 v) => new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
	public static explicit operator ulong4(in uint4 v) => new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);
	public static explicit operator ulong4(in long4 v) => new ulong4((ulong)v.x, (ulong)v.y, (ulong)v.z, (ulong)v.w);

	public static bool operator ==(in ulong4 a, in ulong4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in ulong4 a, in ulong4 b) => !(a == b);
	public bool Equals(ulong4 other) => this == other;
	public override bool Equals(object obj) => obj is ulong4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static ulong4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong4(ulong.Parse(elements[0]), ulong.Parse(elements[1]), ulong.Parse(elements[2]), ulong.Parse(elements[3]));
	}
	public static ulong4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong4(ulong.Parse(elements[0], provider), ulong.Parse(elements[1], provider), ulong.Parse(elements[2], provider), ulong.Parse(elements[3], provider));
	}
	public static ulong4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong4(ulong.Parse(elements[0], style), ulong.Parse(elements[1], style), ulong.Parse(elements[2], style), ulong.Parse(elements[3], style));
	}
	public static ulong4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong4(ulong.Parse(elements[0], style, provider), ulong.Parse(elements[1], style, provider), ulong.Parse(elements[2], style, provider), ulong.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out ulong4 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out ulong4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(ulong.TryParse(elements[0], style, provider, out var vx) & ulong.TryParse(elements[1], style, provider, out var vy) & ulong.TryParse(elements[2], style, provider, out var vz) & ulong.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new ulong4(vx, vy, vz, vw);
		return true;
	}
}
