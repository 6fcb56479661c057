/*
 * Holds an immutable 3d float vector with arithmetic, length and normalisation, named constants
 * for axes and extremes, a conversion from int3, value equality and text output. The fields carry
 * JsonInclude as well as Newtonsoft's attribute because System.Text.Json skips fields by default.
 * Both libraries rebuild a value through the marked constructor. Normalized builds on Magnitude,
 * SqrMagnitude and the scalar / operator.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d float vector: the members of float3 that the library
/// calls. Memory layout: <c>{ float x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float3 : IVector<float>, IVector, IEquatable<float3>, IFormattable
{
	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float y;
	[Newtonsoft.Json.JsonProperty, JsonInclude]
	public readonly float z;

	/// <summary>
	/// An omitted component is 0, so float3(1, 2) gives (1, 2, 0); a lone float argument binds to
	/// float3(float value) instead.
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float3(float x = default, float y = default, float z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	/// <summary>
	/// Extends a 2d vector, so a float2 of (1, 2) with no z gives (1, 2, 0).
	/// </summary>
	public float3(in float2 xy, float z = default) : this(xy.x, xy.y, z) { }
	public float3(float value) : this(value, value, value) { }
	public float3(in float3 v) : this(v.x, v.y, v.z) { }

	public static float3 Zero => new float3(0f);
	public static float3 One => new float3(1f);
	/// <summary>
	/// float.MinValue is the most negative finite float, about -3.4e38, not the smallest positive
	/// one.
	/// </summary>
	public static float3 MinValue => new float3(float.MinValue);
	public static float3 MaxValue => new float3(float.MaxValue);

	public static float3 Up => new float3(0f, 1f, 0f);
	public static float3 Right => new float3(1f, 0f, 0f);
	public static float3 Forward => new float3(0f, 0f, 1f);

	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y + z * z;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	/// <summary>
	/// A zero-length vector returns Zero rather than dividing 0 by 0, which would fill every
	/// component with NaN.
	/// </summary>
	[JsonIgnore]
	public float3 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator +(in float3 a, in float3 b) => new float3(a.x + b.x, a.y + b.y, a.z + b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator -(in float3 a, in float3 b) => new float3(a.x - b.x, a.y - b.y, a.z - b.z);
	/// <summary>
	/// Forms a component-wise product rather than a dot or cross product, so (1, 2, 3) * (2, 2, 2)
	/// gives (2, 4, 6).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator *(in float3 a, in float3 b) => new float3(a.x * b.x, a.y * b.y, a.z * b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator *(in float3 v, float n) => new float3(v.x * n, v.y * n, v.z * n);
	/// <summary>
	/// Divides component by component; under IEEE float rules a zero component in b gives an
	/// infinity or NaN in that position.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator /(in float3 a, in float3 b) => new float3(a.x / b.x, a.y / b.y, a.z / b.z);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 operator /(in float3 v, float n) => new float3(v.x / n, v.y / n, v.z / n);

	/// <summary>
	/// Int components beyond 2^24 in magnitude round to the nearest float.
	/// </summary>
	public static explicit operator float3(in int3 v) => new float3((float)v.x, (float)v.y, (float)v.z);

	public static bool operator ==(in float3 a, in float3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in float3 a, in float3 b) => !(a == b);
	public bool Equals(float3 other) => this == other;
	public override bool Equals(object obj) => obj is float3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider);
}
