using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of uint4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ uint x, y, z, w; }</c>
/// </summary>
public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.UInt32";

	[Newtonsoft.Json.JsonProperty]
	public readonly uint x;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint y;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint z;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public uint4(uint x = default, uint y = default, uint z = default, uint w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public uint4(in uint3 xyz, uint w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public uint4(in uint2 xy, in uint2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public uint4(uint value) : this(value, value, value, value) { }
	public uint4(in uint4 v) : this(v.x, v.y, v.z, v.w) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(uint);

	public uint this[int n]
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

	public uint4 SetComponent(uint value, int index)
	{
		switch (index)
		{
			case 0: return new uint4(value, y, z, w);
			case 1: return new uint4(x, value, z, w);
			case 2: return new uint4(x, y, value, w);
			case 3: return new uint4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static uint4 Zero => new uint4(0u);
	public static uint4 One => new uint4(1u);
	public static uint4 MinValue => new uint4(uint.MinValue);
	public static uint4 MaxValue => new uint4(uint.MaxValue);

	public uint3 xyz => new uint3(x, y, z);

	[JsonIgnore]
	public float SqrMagnitude => (float)x * x + (float)y * y + (float)z * z + (float)w * w;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 a, in uint4 b) => new uint4((uint)(a.x + b.x), (uint)(a.y + b.y), (uint)(a.z + b.z), (uint)(a.w + b.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(in uint4 v, uint n) => new uint4((uint)(v.x + n), (uint)(v.y + n), (uint)(v.z + n), (uint)(v.w + n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator +(uint n, in uint4 v) => new uint4((uint)(n + v.x), (uint)(n + v.y), (uint)(n + v.z), (uint)(n + v.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 a, in uint4 b) => new uint4((uint)(a.x - b.x), (uint)(a.y - b.y), (uint)(a.z - b.z), (uint)(a.w - b.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(in uint4 v, uint n) => new uint4((uint)(v.x - n), (uint)(v.y - n), (uint)(v.z - n), (uint)(v.w - n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator -(uint n, in uint4 v) => new uint4((uint)(n - v.x), (uint)(n - v.y), (uint)(n - v.z), (uint)(n - v.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 a, in uint4 b) => new uint4((uint)(a.x * b.x), (uint)(a.y * b.y), (uint)(a.z * b.z), (uint)(a.w * b.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(in uint4 v, uint n) => new uint4((uint)(v.x * n), (uint)(v.y * n), (uint)(v.z * n), (uint)(v.w * n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator *(uint n, in uint4 v) => new uint4((uint)(n * v.x), (uint)(n * v.y), (uint)(n * v.z), (uint)(n * v.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator /(in uint4 a, in uint4 b) => new uint4((uint)(a.x / b.x), (uint)(a.y / b.y), (uint)(a.z / b.z), (uint)(a.w / b.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator /(in uint4 v, uint n) => new uint4((uint)(v.x / n), (uint)(v.y / n), (uint)(v.z / n), (uint)(v.w / n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator /(uint n, in uint4 v) => new uint4((uint)(n / v.x), (uint)(n / v.y), (uint)(n / v.z), (uint)(n / v.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator %(in uint4 a, in uint4 b) => new uint4((uint)(a.x % b.x), (uint)(a.y % b.y), (uint)(a.z % b.z), (uint)(a.w % b.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator %(in uint4 v, uint n) => new uint4((uint)(v.x % n), (uint)(v.y % n), (uint)(v.z % n), (uint)(v.w % n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint4 operator %(uint n, in uint4 v) => new uint4((uint)(n % v.x), (uint)(n % v.y), (uint)(n % v.z), (uint)(n % v.w));
	public static uint4 operator &(in uint4 a, in uint4 b) => new uint4((uint)(a.x & b.x), (uint)(a.y & b.y), (uint)(a.z & b.z), (uint)(a.w & b.w));
	public static uint4 operator |(in uint4 a, in uint4 b) => new uint4((uint)(a.x | b.x), (uint)(a.y | b.y), (uint)(a.z | b.z), (uint)(a.w | b.w));
	public static uint4 operator ^(in uint4 a, in uint4 b) => new uint4((uint)(a.x ^ b.x), (uint)(a.y ^ b.y), (uint)(a.z ^ b.z), (uint)(a.w ^ b.w));
	public static uint4 operator ~(in uint4 v) => new uint4((uint)(~v.x), (uint)(~v.y), (uint)(~v.z), (uint)(~v.w));
	public static uint4 operator <<(in uint4 v, int n) => new uint4((uint)(v.x << n), (uint)(v.y << n), (uint)(v.z << n), (uint)(v.w << n));
	public static uint4 operator >>(in uint4 v, int n) => new uint4((uint)(v.x >> n), (uint)(v.y >> n), (uint)(v.z >> n), (uint)(v.w >> n));

	public static bool4 operator <(in uint4 a, in uint4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in uint4 v, uint n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in uint4 a, in uint4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in uint4 v, uint n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in uint4 a, in uint4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in uint4 v, uint n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in uint4 a, in uint4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in uint4 v, uint n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator uint4(in float4 v) => new uint4((uint)v.x, (uint)v.y, (uint)v.z, (uint)v.w);
	public static explicit operator uint4(in double4 v) => new uint4((uint)v.x, (uint)v.y, (uint)v.z, (uint)v.w);
	public static explicit operator uint4(in int4 v) => new uint4((uint)v.x, (uint)v.y, (uint)v.z, (uint)v.w);
	public static explicit operator uint4(in long4 v) => new uint4((uint)v.x, (uint)v.y, (uint)v.z, (uint)v.w);
	public static explicit operator uint4(in ulong4 v) => new uint4((uint)v.x, (uint)v.y, (uint)v.z, (uint)v.w);

	public static bool operator ==(in uint4 a, in uint4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in uint4 a, in uint4 b) => !(a == b);
	public bool Equals(uint4 other) => this == other;
	public override bool Equals(object obj) => obj is uint4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static uint4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint4(uint.Parse(elements[0]), uint.Parse(elements[1]), uint.Parse(elements[2]), uint.Parse(elements[3]));
	}
	public static uint4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint4(uint.Parse(elements[0], provider), uint.Parse(elements[1], provider), uint.Parse(elements[2], provider), uint.Parse(elements[3], provider));
	}
	public static uint4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint4(uint.Parse(elements[0], style), uint.Parse(elements[1], style), uint.Parse(elements[2], style), uint.Parse(elements[3], style));
	}
	public static uint4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint4(uint.Parse(elements[0], style, provider), uint.Parse(elements[1], style, provider), uint.Parse(elements[2], style, provider), uint.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out uint4 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out uint4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(uint.TryParse(elements[0], style, provider, out var vx) & uint.TryParse(elements[1], style, provider, out var vy) & uint.TryParse(elements[2], style, provider, out var vz) & uint.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new uint4(vx, vy, vz, vw);
		return true;
	}
}
