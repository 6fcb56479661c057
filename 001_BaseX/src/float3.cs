using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d float vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of float3. Memory layout: <c>{ float x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float3 : IVector<float>, IVector, IEquatable<float3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Single";

	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float y;
	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float3(float x = default, float y = default, float z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public float3(in float2 xy, float z = default) : this(xy.x, xy.y, z) { }
	public float3(float value) : this(value, value, value) { }
	public float3(in float3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public float3 SetComponent(float value, int index)
	{
		switch (index)
		{
			case 0: return new float3(value, y, z);
			case 1: return new float3(x, value, z);
			case 2: return new float3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public static float3 Zero => new float3(0f);
	public static float3 One => new float3(1f);
	public static float3 MinValue => new float3(float.MinValue);
	public static float3 MaxValue => new float3(float.MaxValue);

	public static float3 Up => new float3(0f, 1f, 0f);
	public static float3 Down => new float3(0f, -1f, 0f);
	public static float3 Left => new float3(-1f, 0f, 0f);
	public static float3 Right => new float3(1f, 0f, 0f);
	public static float3 Forward => new float3(0f, 0f, 1f);
	public static float3 Backward => new float3(0f, 0f, -1f);

	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y + z * z;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	[JsonIgnore]
	public float3 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator +(in float3 a, in float3 b) => new float3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator +(in float3 v, float n) => new float3(v.x + n, v.y + n, v.z + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator +(float n, in float3 v) => new float3(n + v.x, n + v.y, n + v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator -(in float3 a, in float3 b) => new float3(a.x - b.x, a.y - b.y, a.z - b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator -(in float3 v, float n) => new float3(v.x - n, v.y - n, v.z - n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator -(float n, in float3 v) => new float3(n - v.x, n - v.y, n - v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator *(in float3 a, in float3 b) => new float3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator *(in float3 v, float n) => new float3(v.x * n, v.y * n, v.z * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator *(float n, in float3 v) => new float3(n * v.x, n * v.y, n * v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator /(in float3 a, in float3 b) => new float3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator /(in float3 v, float n) => new float3(v.x / n, v.y / n, v.z / n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator /(float n, in float3 v) => new float3(n / v.x, n / v.y, n / v.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator %(in float3 a, in float3 b) => new float3(a.x % b.x, a.y % b.y, a.z % b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator %(in float3 v, float n) => new float3(v.x % n, v.y % n, v.z % n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator %(float n, in float3 v) => new float3(n % v.x, n % v.y, n % v.z);
	public static float3 operator -(in float3 v) => new float3(-v.x, -v.y, -v.z);

	public static bool3 operator <(in float3 a, in float3 b) => new bool3(a.x < b.x, a.y < b.y, a.z < b.z);
	public static bool3 operator <(in float3 v, float n) => new bool3(v.x < n, v.y < n, v.z < n);
	public static bool3 operator >(in float3 a, in float3 b) => new bool3(a.x > b.x, a.y > b.y, a.z > b.z);
	public static bool3 operator >(in float3 v, float n) => new bool3(v.x > n, v.y > n, v.z > n);
	public static bool3 operator <=(in float3 a, in float3 b) => new bool3(a.x <= b.x, a.y <= b.y, a.z <= b.z);
	public static bool3 operator <=(in float3 v, float n) => new bool3(v.x <= n, v.y <= n, v.z <= n);
	public static bool3 operator >=(in float3 a, in float3 b) => new bool3(a.x >= b.x, a.y >= b.y, a.z >= b.z);
	public static bool3 operator >=(in float3 v, float n) => new bool3(v.x >= n, v.y >= n, v.z >= n);

	public static explicit operator float3(in double3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
	public static explicit operator float3(in int3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
	public static explicit operator float3(in uint3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
	public static explicit operator float3(in long3 v) => new float3((float)v.x, (float)v.y, (float)v.z);
	public static explicit operator float3(in ulong3 v) => new float3((float)v.x, (float)v.y, (float)v.z);

	public static bool operator ==(in float3 a, in float3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in float3 a, in float3 b) => !(a == b);
	public bool Equals(float3 other) => this == other;
	public override bool Equals(object obj) => obj is float3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);

	public static float3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float3(float.Parse(elements[0]), float.Parse(elements[1]), float.Parse(elements[2]));
	}
	public static float3 Parse(string s, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float3(float.Parse(elements[0], provider), float.Parse(elements[1], provider), float.Parse(elements[2], provider));
	}
	public static float3 Parse(string s, NumberStyles style)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float3(float.Parse(elements[0], style), float.Parse(elements[1], style), float.Parse(elements[2], style));
	}
	public static float3 Parse(string s, NumberStyles style, IFormatProvider provider)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new float3(float.Parse(elements[0], style, provider), float.Parse(elements[1], style, provider), float.Parse(elements[2], style, provider));
	}
	public static bool TryParse(string s, out float3 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(float.TryParse(elements[0], style, provider, out var vx) & float.TryParse(elements[1], style, provider, out var vy) & float.TryParse(elements[2], style, provider, out var vz)))
			return false;
		val = new float3(vx, vy, vz);
		return true;
	}
}
