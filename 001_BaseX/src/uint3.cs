using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d uint vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of uint3. Memory layout: <c>{ uint x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct uint3 : IVector<uint>, IVector, IEquatable<uint3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.UInt32";

	[Newtonsoft.Json.JsonProperty]
	public readonly uint x;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint y;
	[Newtonsoft.Json.JsonProperty]
	public readonly uint z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public uint3(uint x = default, uint y = default, uint z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public uint3(in uint2 xy, uint z = default) : this(xy.x, xy.y, z) { }
	public uint3(uint value) : this(value, value, value) { }
	public uint3(in uint3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public uint3 SetComponent(uint value, int index)
	{
		switch (index)
		{
			case 0: return new uint3(value, y, z);
			case 1: return new uint3(x, value, z);
			case 2: return new uint3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static uint3 Zero => new uint3(0u);
	public static uint3 One => new uint3(1u);
	public static uint3 MinValue => new uint3(uint.MinValue);
	public static uint3 MaxValue => new uint3(uint.MaxValue);

	[JsonIgnore]
	public float SqrMagnitude => (float)x * x + (float)y * y + (float)z * z;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator +(in uint3 a, in uint3 b) => new uint3((uint)(a.x + b.x), (uint)(a.y + b.y), (uint)(a.z + b.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator +(in uint3 v, uint n) => new uint3((uint)(v.x + n), (uint)(v.y + n), (uint)(v.z + n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator +(uint n, in uint3 v) => new uint3((uint)(n + v.x), (uint)(n + v.y), (uint)(n + v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator -(in uint3 a, in uint3 b) => new uint3((uint)(a.x - b.x), (uint)(a.y - b.y), (uint)(a.z - b.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator -(in uint3 v, uint n) => new uint3((uint)(v.x - n), (uint)(v.y - n), (uint)(v.z - n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator -(uint n, in uint3 v) => new uint3((uint)(n - v.x), (uint)(n - v.y), (uint)(n - v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator *(in uint3 a, in uint3 b) => new uint3((uint)(a.x * b.x), (uint)(a.y * b.y), (uint)(a.z * b.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator *(in uint3 v, uint n) => new uint3((uint)(v.x * n), (uint)(v.y * n), (uint)(v.z * n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator *(uint n, in uint3 v) => new uint3((uint)(n * v.x), (uint)(n * v.y), (uint)(n * v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator /(in uint3 a, in uint3 b) => new uint3((uint)(a.x / b.x), (uint)(a.y / b.y), (uint)(a.z / b.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator /(in uint3 v, uint n) => new uint3((uint)(v.x / n), (uint)(v.y / n), (uint)(v.z / n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator /(uint n, in uint3 v) => new uint3((uint)(n / v.x), (uint)(n / v.y), (uint)(n / v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator %(in uint3 a, in uint3 b) => new uint3((uint)(a.x % b.x), (uint)(a.y % b.y), (uint)(a.z % b.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator %(in uint3 v, uint n) => new uint3((uint)(v.x % n), (uint)(v.y % n), (uint)(v.z % n));
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static uint3 operator %(uint n, in uint3 v) => new uint3((uint)(n % v.x), (uint)(n % v.y), (uint)(n % v.z));
	public static uint3 operator &(in uint3 a, in uint3 b) => new uint3((uint)(a.x & b.x), (uint)(a.y & b.y), (uint)(a.z & b.z));
	public static uint3 operator |(in uint3 a, in uint3 b) => new uint3((uint)(a.x | b.x), (uint)(a.y | b.y), (uint)(a.z | b.z));
	public static uint3 operator ^(in uint3 a, in uint3 b) => new uint3((uint)(a.x ^ b.x), (uint)(a.y ^ b.y), (uint)(a.z ^ b.z));
	public static uint3 operator ~(in uint3 v) => new uint3((uint)(~v.x), (uint)(~v.y), (uint)(~v.z));
	public static uint3 operator <<(in uint3 v, int n) => new uint3((uint)(v.x << n), (uint)(v.y << n), (uint)(v.z << n));
	public static uint3 operator >>(in uint3 v, int n) => new uint3((uint)(v.x >> n), (uint)(v.y >> n), (uint)(v.z >> n));

	public static bool3 operator <(in uint3 a, in uint3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in uint3 v, uint n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in uint3 a, in uint3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in uint3 v, uint n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in uint3 a, in uint3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in uint3 v, uint n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in uint3 a, in uint3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in uint3 v, uint n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator uint3(in float3 v) => new uint3((uint)v.x, (uint)v.y, (uint)v.z);
	public static explicit operator uint3(in double3 v) => new uint3((uint)v.x, (uint)v.y, (uint)v.z);
	public static explicit operator uint3(in int3 v) => new uint3((uint)v.x, (uint)v.y, (uint)v.z);
	public static explicit operator uint3(in long3 v) => new uint3((uint)v.x, (uint)v.y, (uint)v.z);
	public static explicit operator uint3(in ulong3 v) => new uint3((uint)v.x, (uint)v.y, (uint)v.z);

	public static bool operator ==(in uint3 a, in uint3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in uint3 a, in uint3 b) => !(a == b);
	public bool Equals(uint3 other) => this == other;
	public override bool Equals(object obj) => obj is uint3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static uint3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint3(uint.Parse(elements[0]), uint.Parse(elements[1]), uint.Parse(elements[2]));
	}
	public static uint3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint3(uint.Parse(elements[0], provider), uint.Parse(elements[1], provider), uint.Parse(elements[2], provider));
	}
	public static uint3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint3(uint.Parse(elements[0], style), uint.Parse(elements[1], style), uint.Parse(elements[2], style));
	}
	public static uint3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new uint3(uint.Parse(elements[0], style, provider), uint.Parse(elements[1], style, provider), uint.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out uint3 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out uint3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(uint.TryParse(elements[0], style, provider, out var vx) & uint.TryParse(elements[1], style, provider, out var vy) & uint.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new uint3(vx, vy, vz);
		return true;
	}
}
