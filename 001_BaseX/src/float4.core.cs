using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of float4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ float x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Single";

	[Newtonsoft.Json.JsonProperty]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty]
	public readonly float y;
	[Newtonsoft.Json.JsonProperty]
	public readonly float z;
	[Newtonsoft.Json.JsonProperty]
	public readonly float w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float4(float x = default, float y = default, float z = default, float w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public float4(in float3 xyz, float w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public float4(in float2 xy, in float2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public float4(float value) : this(value, value, value, value) { }
	public float4(in float4 v) : this(v.x, v.y, v.z, v.w) { }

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
				case 2: return z;
				case 3: return w;
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public float4 SetComponent(float value, int index)
	{
		switch (index)
		{
			case 0: return new float4(value, y, z, w);
			case 1: return new float4(x, value, z, w);
			case 2: return new float4(x, y, value, w);
			case 3: return new float4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static float4 Zero => new float4(0f);
	public static float4 One => new float4(1f);
	public static float4 MinValue => new float4(float.MinValue);
	public static float4 MaxValue => new float4(float.MaxValue);

	public float3 xyz => new float3(x, y, z);

	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y + z * z + w * w;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public float4 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator +(in float4 a, in float4 b) => new float4(a.x + b.x, a.y + b.y, a.z + b.z, a.w + b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator +(in float4 v, float n) => new float4(v.x + n, v.y + n, v.z + n, v.w + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator +(float n, in float4 v) => new float4(n + v.x, n + v.y, n + v.z, n + v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator -(in float4 a, in float4 b) => new float4(a.x - b.x, a.y - b.y, a.z - b.z, a.w - b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator -(in float4 v, float n) => new float4(v.x - n, v.y - n, v.z - n, v.w - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator -(float n, in float4 v) => new float4(n - v.x, n - v.y, n - v.z, n - v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator *(in float4 a, in float4 b) => new float4(a.x * b.x, a.y * b.y, a.z * b.z, a.w * b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator *(in float4 v, float n) => new float4(v.x * n, v.y * n, v.z * n, v.w * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator *(float n, in float4 v) => new float4(n * v.x, n * v.y, n * v.z, n * v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(in float4 a, in float4 b) => new float4(a.x / b.x, a.y / b.y, a.z / b.z, a.w / b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(in float4 v, float n) => new float4(v.x / n, v.y / n, v.z / n, v.w / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(float n, in float4 v) => new float4(n / v.x, n / v.y, n / v.z, n / v.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator %(in float4 a, in float4 b) => new float4(a.x % b.x, a.y % b.y, a.z % b.z, a.w % b.w);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator %(in float4 v, float n) => new float4(v.x % n, v.y % n, v.z % n, v.w % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator %(float n, in float4 v) => new float4(n % v.x, n % v.y, n % v.z, n % v.w);
	public static float4 operator -(in float4 v) => new float4(-v.x, -v.y, -v.z, -v.w);

	public static bool4 operator <(in float4 a, in float4 b) => new bool4(a.x < b.x, a.y < b.y, a.z < b.z, a.w < b.w);
	public static bool4 operator <(in float4 v, float n) => new bool4(v.x < n, v.y < n, v.z < n, v.w < n);
	public static bool4 operator >(in float4 a, in float4 b) => new bool4(a.x > b.x, a.y > b.y, a.z > b.z, a.w > b.w);
	public static bool4 operator >(in float4 v, float n) => new bool4(v.x > n, v.y > n, v.z > n, v.w > n);
	public static bool4 operator <=(in float4 a, in float4 b) => new bool4(a.x <= b.x, a.y <= b.y, a.z <= b.z, a.w <= b.w);
	public static bool4 operator <=(in float4 v, float n) => new bool4(v.x <= n, v.y <= n, v.z <= n, v.w <= n);
	public static bool4 operator >=(in float4 a, in float4 b) => new bool4(a.x >= b.x, a.y >= b.y, a.z >= b.z, a.w >= b.w);
	public static bool4 operator >=(in float4 v, float n) => new bool4(v.x >= n, v.y >= n, v.z >= n, v.w >= n);

	public static explicit operator float4(in double4 v) => new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w);
	public static explicit operator float4(in int4 v) => new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w);
	public static explicit operator float4(in uint4 v) => new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w);
	public static explicit operator float4(in long4 v) => new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w);
	public static explicit operator float4(in ulong4 v) => new float4((float)v.x, (float)v.y, (float)v.z, (float)v.w);

	public static bool operator ==(in float4 a, in float4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in float4 a, in float4 b) => !(a == b);
	public bool Equals(float4 other) => this == other;
	public override bool Equals(object obj) => obj is float4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static float4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float4(float.Parse(elements[0]), float.Parse(elements[1]), float.Parse(elements[2]), float.Parse(elements[3]));
	}
	public static float4 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float4(float.Parse(elements[0], provider), float.Parse(elements[1], provider), float.Parse(elements[2], provider), float.Parse(elements[3], provider));
	}
	public static float4 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float4(float.Parse(elements[0], style), float.Parse(elements[1], style), float.Parse(elements[2], style), float.Parse(elements[3], style));
	}
	public static float4 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float4(float.Parse(elements[0], style, provider), float.Parse(elements[1], style, provider), float.Parse(elements[2], style, provider), float.Parse(elements[3], style, provider));
	}
	public static bool TryParse(string s, out float4 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(float.TryParse(elements[0], style, provider, out var vx) & float.TryParse(elements[1], style, provider, out var vy) & float.TryParse(elements[2], style, provider, out var vz) & float.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new float4(vx, vy, vz, vw);
		return true;
	}
}
