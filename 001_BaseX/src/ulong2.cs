using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d ulong vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of ulong2. Memory layout: <c>{ ulong x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct ulong2 : IVector<ulong>, IVector, IEquatable<ulong2>, IFormattable
{
	public const int DIMENSIONS = 2;
	public const string BASE_TYPENAME = "System.UInt64";

	[Newtonsoft.Json.JsonProperty]
	public readonly ulong x;
	[Newtonsoft.Json.JsonProperty]
	public readonly ulong y;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public ulong2(ulong x = default, ulong y = default)
	{
		this.x = x;
		this.y = y;
	}

	public ulong2(ulong value) : this(value, value) { }
	public ulong2(in ulong2 v) : this(v.x, v.y) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public ulong2 SetComponent(ulong value, int index)
	{
		switch (index)
		{
			case 0: return new ulong2(value, y);
			case 1: return new ulong2(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static ulong2 Zero => new ulong2(0UL);
	public static ulong2 One => new ulong2(1UL);
	public static ulong2 MinValue => new ulong2(ulong.MinValue);
	public static ulong2 MaxValue => new ulong2(ulong.MaxValue);

	[JsonIgnore]
	public double SqrMagnitude => (double)x * x + (double)y * y;
	[JsonIgnore]
	public double Magnitude => MathX.Sqrt(SqrMagnitude);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator +(in ulong2 a, in ulong2 b) => new ulong2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator +(in ulong2 v, ulong n) => new ulong2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator +(ulong n, in ulong2 v) => new ulong2(n + v.x, n + v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator -(in ulong2 a, in ulong2 b) => new ulong2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator -(in ulong2 v, ulong n) => new ulong2(v.x - n, v.y - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator -(ulong n, in ulong2 v) => new ulong2(n - v.x, n - v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator *(in ulong2 a, in ulong2 b) => new ulong2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator *(in ulong2 v, ulong n) => new ulong2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator *(ulong n, in ulong2 v) => new ulong2(n * v.x, n * v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator /(in ulong2 a, in ulong2 b) => new ulong2(a.x / b.x, a.y / b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator /(in ulong2 v, ulong n) => new ulong2(v.x / n, v.y / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator /(ulong n, in ulong2 v) => new ulong2(n / v.x, n / v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator %(in ulong2 a, in ulong2 b) => new ulong2(a.x % b.x, a.y % b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator %(in ulong2 v, ulong n) => new ulong2(v.x % n, v.y % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong2 operator %(ulong n, in ulong2 v) => new ulong2(n % v.x, n % v.y);
	public static ulong2 operator &(in ulong2 a, in ulong2 b) => new ulong2(a.x & b.x, a.y & b.y);
	public static ulong2 operator |(in ulong2 a, in ulong2 b) => new ulong2(a.x | b.x, a.y | b.y);
	public static ulong2 operator ^(in ulong2 a, in ulong2 b) => new ulong2(a.x ^ b.x, a.y ^ b.y);
	public static ulong2 operator ~(in ulong2 v) => new ulong2(~v.x, ~v.y);
	public static ulong2 operator <<(in ulong2 v, int n) => new ulong2(v.x << n, v.y << n);
	public static ulong2 operator >>(in ulong2 v, int n) => new ulong2(v.x >> n, v.y >> n);

	public static bool2 operator <(in ulong2 a, in ulong2 b) => new bool2(a.x < b.x, a.y < b.y);
	public static bool2 operator <(in ulong2 v, ulong n) => new bool2(v.x < n, v.y < n);
	public static bool2 operator >(in ulong2 a, in ulong2 b) => new bool2(a.x > b.x, a.y > b.y);
	public static bool2 operator >(in ulong2 v, ulong n) => new bool2(v.x > n, v.y > n);
	public static bool2 operator <=(in ulong2 a, in ulong2 b) => new bool2(a.x <= b.x, a.y <= b.y);
	public static bool2 operator <=(in ulong2 v, ulong n) => new bool2(v.x <= n, v.y <= n);
	public static bool2 operator >=(in ulong2 a, in ulong2 b) => new bool2(a.x >= b.x, a.y >= b.y);
	public static bool2 operator >=(in ulong2 v, ulong n) => new bool2(v.x >= n, v.y >= n);

	public static explicit operator ulong2(in float2 v) => new ulong2((ulong)v.x, (ulong)v.y);
	public static explicit operator ulong2(in double2 v) => new ulong2((ulong)v.x, (ulong)v.y);
	public static explicit operator ulong2(in int2 v) => new ulong2((ulong)v.x, (ulong)v.y);
	public static explicit operator ulong2(in uint2 v) => new ulong2((ulong)v.x, (ulong)v.y);
	public static explicit operator ulong2(in long2 v) => new ulong2((ulong)v.x, (ulong)v.y);

	public static bool operator ==(in ulong2 a, in ulong2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in ulong2 a, in ulong2 b) => !(a == b);
	public bool Equals(ulong2 other) => this == other;
	public override bool Equals(object obj) => obj is ulong2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	public static ulong2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong2(ulong.Parse(elements[0]), ulong.Parse(elements[1]));
	}
	public static ulong2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong2(ulong.Parse(elements[0], provider), ulong.Parse(elements[1], provider));
	}
	public static ulong2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong2(ulong.Parse(elements[0], style), ulong.Parse(elements[1], style));
	}
	public static ulong2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new ulong2(ulong.Parse(elements[0], style, provider), ulong.Parse(elements[1], style, provider));
	}
	public static bool TryParse(string s, out ulong2 val) => TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out ulong2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(ulong.TryParse(elements[0], style, provider, out var vx) & ulong.TryParse(elements[1], style, provider, out var vy)))
			return false;
		val = new ulong2(vx, vy);
		return true;
	}
}
