using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d int vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of int3. Memory layout: <c>{ int x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int3 : IVector<int>, IVector, IEquatable<int3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Int32";

	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;
	[Newtonsoft.Json.JsonProperty]
	public readonly int z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int3(int x = default, int y = default, int z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public int3(in int2 xy, int z = default) : this(xy.x, xy.y, z) { }
	public int3(int value) : this(value, value, value) { }
	public int3(in int3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public int3 SetComponent(int value, int index)
	{
		switch (index)
		{
			case 0: return new int3(value, y, z);
			case 1: return new int3(x, value, z);
			case 2: return new int3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static int3 Zero => new int3(0);
	public static int3 One => new int3(1);
	public static int3 MinValue => new int3(int.MinValue);
	public static int3 MaxValue => new int3(int.MaxValue);

	[JsonIgnore]
	public float SqrMagnitude => (float)x * x + (float)y * y + (float)z * z;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator +(in int3 a, in int3 b) => new int3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator +(in int3 v, int n) => new int3(v.x + n, v.y + n, v.z + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator +(int n, in int3 v) => new int3(n + v.x, n + v.y, n + v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator -(in int3 a, in int3 b) => new int3(a.x - b.x, a.y - b.y, a.z - b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator -(in int3 v, int n) => new int3(v.x - n, v.y - n, v.z - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator -(int n, in int3 v) => new int3(n - v.x, n - v.y, n - v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator *(in int3 a, in int3 b) => new int3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator *(in int3 v, int n) => new int3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator *(int n, in int3 v) => new int3(n * v.x, n * v.y, n * v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator /(in int3 a, in int3 b) => new int3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator /(in int3 v, int n) => new int3(v.x / n, v.y / n, v.z / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator /(int n, in int3 v) => new int3(n / v.x, n / v.y, n / v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator %(in int3 a, in int3 b) => new int3(a.x % b.x, a.y % b.y, a.z % b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator %(in int3 v, int n) => new int3(v.x % n, v.y % n, v.z % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 operator %(int n, in int3 v) => new int3(n % v.x, n % v.y, n % v.z);
	public static int3 operator -(in int3 v) => new int3(-v.x, -v.y, -v.z);
	public static int3 operator &(in int3 a, in int3 b) => new int3(a.x & b.x, a.y & b.y, a.z & b.z);
	public static int3 operator |(in int3 a, in int3 b) => new int3(a.x | b.x, a.y | b.y, a.z | b.z);
	public static int3 operator ^(in int3 a, in int3 b) => new int3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
	public static int3 operator ~(in int3 v) => new int3(~v.x, ~v.y, ~v.z);
	public static int3 operator <<(in int3 v, int n) => new int3(v.x << n, v.y << n, v.z << n);
	public static int3 operator >>(in int3 v, int n) => new int3(v.x >> n, v.y >> n, v.z >> n);

	public static bool3 operator <(in int3 a, in int3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in int3 v, int n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in int3 a, in int3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in int3 v, int n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in int3 a, in int3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in int3 v, int n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in int3 a, in int3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in int3 v, int n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator int3(in float3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
	public static explicit operator int3(in double3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
	public static explicit operator int3(in uint3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
	public static explicit operator int3(in long3 v) => new int3((int)v.x, (int)v.y, (int)v.z);
	public static explicit operator int3(in ulong3 v) => new int3((int)v.x, (int)v.y, (int)v.z);

	public static bool operator ==(in int3 a, in int3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in int3 a, in int3 b) => !(a == b);
	public bool Equals(int3 other) => this == other;
	public override bool Equals(object obj) => obj is int3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static int3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int3(int.Parse(elements[0]), int.Parse(elements[1]), int.Parse(elements[2]));
	}
	public static int3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int3(int.Parse(elements[0], provider), int.Parse(elements[1], provider), int.Parse(elements[2], provider));
	}
	public static int3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int3(int.Parse(elements[0], style), int.Parse(elements[1], style), int.Parse(elements[2], style));
	}
	public static int3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new int3(int.Parse(elements[0], style, provider), int.Parse(elements[1], style, provider), int.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out int3 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out int3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(int.TryParse(elements[0], style, provider, out var vx) & int.TryParse(elements[1], style, provider, out var vy) & int.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new int3(vx, vy, vz);
		return true;
	}
}
