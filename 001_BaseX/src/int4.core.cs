using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of int4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ int x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int4 : IVector<int>, IVector, IEquatable<int4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Int32";

	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;
	[Newtonsoft.Json.JsonProperty]
	public readonly int z;
	[Newtonsoft.Json.JsonProperty]
	public readonly int w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int4(int x = default, int y = default, int z = default, int w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public int4(in int3 xyz, int w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public int4(in int2 xy, in int2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public int4(int value) : this(value, value, value, value) { }
	public int4(in int4 v) : this(v.x, v.y, v.z, v.w) { }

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
				case 2: return z;
				case 3: return w;
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public int4 SetComponent(int value, int index)
	{
		switch (index)
		{
			case 0: return new int4(value, y, z, w);
			case 1: return new int4(x, value, z, w);
			case 2: return new int4(x, y, value, w);
			case 3: return new int4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static int4 Zero => new int4(0);
	public static int4 One => new int4(1);
	public static int4 MinValue => new int4(int.MinValue);
	public static int4 MaxValue => new int4(int.MaxValue);

	public int3 xyz => new int3(x, y, z);

	[JsonIgnore]
	public float SqrMagnitude => (float)x * x + (float)y * y + (float)z * z + (float)w * w;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator +(in int4 a, in int4 b) => new int4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator +(in int4 v, int n) => new int4(v.x + n, v.y + n, v.z + n, v.w + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator +(int n, in int4 v) => new int4(n + v.x, n + v.y, n + v.z, n + v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator -(in int4 a, in int4 b) => new int4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator -(in int4 v, int n) => new int4(v.x - n, v.y - n, v.z - n, v.w - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator -(int n, in int4 v) => new int4(n - v.x, n - v.y, n - v.z, n - v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator *(in int4 a, in int4 b) => new int4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator *(in int4 v, int n) => new int4(v.x * n, v.y * n, v.z * n, v.w * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator *(int n, in int4 v) => new int4(n * v.x, n * v.y, n * v.z, n * v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator /(in int4 a, in int4 b) => new int4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator /(in int4 v, int n) => new int4(v.x / n, v.y / n, v.z / n, v.w / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator /(int n, in int4 v) => new int4(n / v.x, n / v.y, n / v.z, n / v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator %(in int4 a, in int4 b) => new int4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator %(in int4 v, int n) => new int4(v.x % n, v.y % n, v.z % n, v.w % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 operator %(int n, in int4 v) => new int4(n % v.x, n % v.y, n % v.z, n % v.w);
	public static int4 operator -(in int4 v) => new int4(-v.x, -v.y, -v.z, -v.w);
	public static int4 operator &(in int4 a, in int4 b) => new int4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
	public static int4 operator |(in int4 a, in int4 b) => new int4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
	public static int4 operator ^(in int4 a, in int4 b) => new int4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
	public static int4 operator ~(in int4 v) => new int4(~v.x, ~v.y, ~v.z, ~v.w);
	public static int4 operator <<(in int4 v, int n) => new int4(v.x << n, v.y << n, v.z << n, v.w << n);
	public static int4 operator >>(in int4 v, int n) => new int4(v.x >> n, v.y >> n, v.z >> n, v.w >> n);

	public static bool4 operator <(in int4 a, in int4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in int4 v, int n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in int4 a, in int4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in int4 v, int n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in int4 a, in int4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in int4 v, int n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in int4 a, in int4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in int4 v, int n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator int4(in float4 v) => new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w);
	public static explicit operator int4(in double4 v) => new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w);
	public static explicit operator int4(in uint4 v) => new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w);
	public static explicit operator int4(in long4 v) => new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w);
	public static explicit operator int4(in ulong4 v) => new int4((int)v.x, (int)v.y, (int)v.z, (int)v.w);

	public static bool operator ==(in int4 a, in int4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in int4 a, in int4 b) => !(a == b);
	public bool Equals(int4 other) => this == other;
	public override bool Equals(object obj) => obj is int4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static int4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int4(int.Parse(elements[0]), int.Parse(elements[1]), int.Parse(elements[2]), int.Parse(elements[3]));
	}
	public static int4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int4(int.Parse(elements[0], provider), int.Parse(elements[1], provider), int.Parse(elements[2], provider), int.Parse(elements[3], provider));
	}
	public static int4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int4(int.Parse(elements[0], style), int.Parse(elements[1], style), int.Parse(elements[2], style), int.Parse(elements[3], style));
	}
	public static int4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int4(int.Parse(elements[0], style, provider), int.Parse(elements[1], style, provider), int.Parse(elements[2], style, provider), int.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out int4 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out int4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(int.TryParse(elements[0], style, provider, out var vx) & int.TryParse(elements[1], style, provider, out var vy) & int.TryParse(elements[2], style, provider, out var vz) & int.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new int4(vx, vy, vz, vw);
		return true;
	}
}
