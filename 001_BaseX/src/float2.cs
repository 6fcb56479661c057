using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d float vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of float2. Memory layout: <c>{ float x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float2 : IVector<float>, IVector, IEquatable<float2>, IFormattable
{
	public const int DIMENSIONS = 2;
	public const string BASE_TYPENAME = "System.Single";

	[Newtonsoft.Json.JsonProperty]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty]
	public readonly float y;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float2(float x = default, float y = default)
	{
		this.x = x;
		this.y = y;
	}

	public float2(float value) : this(value, value) { }
	public float2(in float2 v) : this(v.x, v.y) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(float);

	public float this[int n]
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

	public float2 SetComponent(float value, int index)
	{
		switch (index)
		{
			case 0: return new float2(value, y);
			case 1: return new float2(x, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static float2 Zero => new float2(0f);
	public static float2 One => new float2(1f);
	public static float2 MinValue => new float2(float.MinValue);
	public static float2 MaxValue => new float2(float.MaxValue);

	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public float2 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(in float2 a, in float2 b) => new float2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(in float2 v, float n) => new float2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(float n, in float2 v) => new float2(n + v.x, n + v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(in float2 a, in float2 b) => new float2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(in float2 v, float n) => new float2(v.x - n, v.y - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(float n, in float2 v) => new float2(n - v.x, n - v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(in float2 a, in float2 b) => new float2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(in float2 v, float n) => new float2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(float n, in float2 v) => new float2(n * v.x, n * v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(in float2 a, in float2 b) => new float2(a.x / b.x, a.y / b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(in float2 v, float n) => new float2(v.x / n, v.y / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(float n, in float2 v) => new float2(n / v.x, n / v.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator %(in float2 a, in float2 b) => new float2(a.x % b.x, a.y % b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator %(in float2 v, float n) => new float2(v.x % n, v.y % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator %(float n, in float2 v) => new float2(n % v.x, n % v.y);
	public static float2 operator -(in float2 v) => new float2(-v.x, -v.y);

	public static bool2 operator <(in float2 a, in float2 b) => new bool2(a.x < b.x, a.y < b.y);
	public static bool2 operator <(in float2 v, float n) => new bool2(v.x < n, v.y < n);
	public static bool2 operator >(in float2 a, in float2 b) => new bool2(a.x > b.x, a.y > b.y);
	public static bool2 operator >(in float2 v, float n) => new bool2(v.x > n, v.y > n);
	public static bool2 operator <=(in float2 a, in float2 b) => new bool2(a.x <= b.x, a.y <= b.y);
	public static bool2 operator <=(in float2 v, float n) => new bool2(v.x <= n, v.y <= n);
	public static bool2 operator >=(in float2 a, in float2 b) => new bool2(a.x >= b.x, a.y >= b.y);
	public static bool2 operator >=(in float2 v, float n) => new bool2(v.x >= n, v.y >= n);

	public static explicit operator float2(in double2 v) => new float2((float)v.x, (float)v.y);
	public static explicit operator float2(in int2 v) => new float2((float)v.x, (float)v.y);
	public static explicit operator float2(in uint2 v) => new float2((float)v.x, (float)v.y);
	public static explicit operator float2(in long2 v) => new float2((float)v.x, (float)v.y);
	public static explicit operator float2(in ulong2 v) => new float2((float)v.x, (float)v.y);

	public static bool operator ==(in float2 a, in float2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in float2 a, in float2 b) => !(a == b);
	public bool Equals(float2 other) => this == other;
	public override bool Equals(object obj) => obj is float2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);

	public static float2 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float2(float.Parse(elements[0]), float.Parse(elements[1]));
	}
	public static float2 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float2(float.Parse(elements[0], provider), float.Parse(elements[1], provider));
	}
	public static float2 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float2(float.Parse(elements[0], style), float.Parse(elements[1], style));
	}
	public static float2 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float2(float.Parse(elements[0], style, provider), float.Parse(elements[1], style, provider));
	}
	public static bool TryParse(string s, out float2 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float2 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(float.TryParse(elements[0], style, provider, out var vx) & float.TryParse(elements[1], style, provider, out var vy)))
			return false;
		val = new float2(vx, vy);
		return true;
	}
}
