using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d ulong vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of ulong3. Memory layout: <c>{ ulong x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong3 : IVector<ulong>, IVector, IEquatable<ulong3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.UInt64";

	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong3(ulong x = default, ulong y = default, ulong z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public ulong3(in ulong2 xy, ulong z = default) : this(xy.x, xy.y, z) { }
	public ulong3(ulong value) : this(value, value, value) { }
	public ulong3(in ulong3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public ulong3 SetComponent(ulong value, int index)
	{
		switch (index)
		{
			case 0: return new ulong3(value, y, z);
			case 1: return new ulong3(x, value, z);
			case 2: return new ulong3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static ulong3 Zero => new ulong3(0UL);
	public static ulong3 One => new ulong3(1UL);
	public static ulong3 MinValue => new ulong3(ulong.MinValue);
	public static ulong3 MaxValue => new ulong3(ulong.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y + (double)z * z;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator +(in ulong3 a, in ulong3 b) => new ulong3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator +(in ulong3 v, ulong n) => new ulong3(v.x + n, v.y + n, v.z + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator +(ulong n, in ulong3 v) => new ulong3(n + v.x, n + v.y, n + v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator -(in ulong3 a, in ulong3 b) => new ulong3(a.x - b.x, a.y - b.y, a.z - b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator -(in ulong3 v, ulong n) => new ulong3(v.x - n, v.y - n, v.z - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator -(ulong n, in ulong3 v) => new ulong3(n - v.x, n - v.y, n - v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator *(in ulong3 a, in ulong3 b) => new ulong3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator *(in ulong3 v, ulong n) => new ulong3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator *(ulong n, in ulong3 v) => new ulong3(n * v.x, n * v.y, n * v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator /(in ulong3 a, in ulong3 b) => new ulong3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator /(in ulong3 v, ulong n) => new ulong3(v.x / n, v.y / n, v.z / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator /(ulong n, in ulong3 v) => new ulong3(n / v.x, n / v.y, n / v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator %(in ulong3 a, in ulong3 b) => new ulong3(a.x % b.x, a.y % b.y, a.z % b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator %(in ulong3 v, ulong n) => new ulong3(v.x % n, v.y % n, v.z % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong3 operator %(ulong n, in ulong3 v) => new ulong3(n % v.x, n % v.y, n % v.z);
	public static ulong3 operator &(in ulong3 a, in ulong3 b) => new ulong3(a.x & b.x, a.y & b.y, a.z & b.z);
	public static ulong3 operator |(in ulong3 a, in ulong3 b) => new ulong3(a.x | b.x, a.y | b.y, a.z | b.z);
	public static ulong3 operator ^(in ulong3 a, in ulong3 b) => new ulong3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
	public static ulong3 operator ~(in ulong3 v) => new ulong3(~v.x, ~v.y, ~v.z);
	public static ulong3 operator <<(in ulong3 v, int n) => new ulong3(v.x << n, v.y << n, v.z << n);
	public static ulong3 operator >>(in ulong3 v, int n) => new ulong3(v.x >> n, v.y >> n, v.z >> n);

	public static bool3 operator <(in ulong3 a, in ulong3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in ulong3 v, ulong n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in ulong3 a, in ulong3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in ulong3 v, ulong n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in ulong3 a, in ulong3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in ulong3 v, ulong n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in ulong3 a, in ulong3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in ulong3 v, ulong n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator ulong3(in float3 v) => new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);
	public static explicit operator ulong3(in double3 v) => new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);
	public static explicit operator ulong3(in int3 v) => new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);
	public static explicit operator ulong3(in uint3 v) => new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);
	public static explicit operator ulong3(in long3 v) => new ulong3((ulong)v.x, (ulong)v.y, (ulong)v.z);

	public static bool operator ==(in ulong3 a, in ulong3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in ulong3 a, in ulong3 b) => !(a == b);
	public bool Equals(ulong3 other) => this == other;
	public override bool Equals(object obj) => obj is ulong3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static ulong3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong3(ulong.Parse(elements[0]), ulong.Parse(elements[1]), ulong.Parse(elements[2]));
	}
	public static ulong3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong3(ulong.Parse(elements[0], provider), ulong.Parse(elements[1], provider), ulong.Parse(elements[2], provider));
	}
	public static ulong3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong3(ulong.Parse(elements[0], style), ulong.Parse(elements[1], style), ulong.Parse(elements[2], style));
	}
	public static ulong3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong3(ulong.Parse(elements[0], style, provider), ulong.Parse(elements[1], style, provider), ulong.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out ulong3 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out ulong3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(ulong.TryParse(elements[0], style, provider, out var vx) & ulong.TryParse(elements[1], style, provider, out var vy) & ulong.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new ulong3(vx, vy, vz);
		return true;
	}
}
