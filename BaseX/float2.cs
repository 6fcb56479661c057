/*
 * Holds an immutable 2d float vector with component-wise and scalar arithmetic, length and
 * normalisation, a conversion from int2, value equality and text output. Normalized relies on
 * Magnitude, which is built from SqrMagnitude, and on the scalar / operator. Zero is the fallback
 * for a zero-length vector.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d float vector: the members of float2 that the library
/// calls. Memory layout: <c>{ float x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float2 : IVector<float>, IVector, IEquatable<float2>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty]
	public readonly float y;

	/// <summary>
	/// An omitted y is 0, but a lone argument binds to float2(float value) instead.
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float2(float x = default, float y = default)
	{
		this.x = x;
		this.y = y;
	}

	/// <summary>
	/// Fills both components, so float2(3) gives (3, 3).
	/// </summary>
	public float2(float value) : this(value, value) { }
	public float2(in float2 v) : this(v.x, v.y) { }

	public static float2 Zero => new float2(0f);
	public static float2 One => new float2(1f);

	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	/// <summary>
	/// A zero-length vector returns Zero instead of dividing 0 by 0, which would give NaN.
	/// </summary>
	[JsonIgnore]
	public float2 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(in float2 a, in float2 b) => new float2(a.x + b.x, a.y + b.y);
	/// <summary>
	/// Adds the scalar to each component, so (1, 2) + 3 gives (4, 5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator +(in float2 v, float n) => new float2(v.x + n, v.y + n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(in float2 a, in float2 b) => new float2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator -(in float2 v, float n) => new float2(v.x - n, v.y - n);
	/// <summary>
	/// Multiplies component by component rather than forming a dot product, so (2, 3) * (4, 5)
	/// gives (8, 15).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(in float2 a, in float2 b) => new float2(a.x * b.x, a.y * b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator *(in float2 v, float n) => new float2(v.x * n, v.y * n);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float2 operator /(in float2 v, float n) => new float2(v.x / n, v.y / n);

	/// <summary>
	/// Ints beyond 2^24 in magnitude round to the nearest float, so 16777217 becomes 16777216.
	/// </summary>
	public static explicit operator float2(in int2 v) => new float2((float)v.x, (float)v.y);

	public static bool operator ==(in float2 a, in float2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in float2 a, in float2 b) => !(a == b);
	public bool Equals(float2 other) => this == other;
	public override bool Equals(object obj) => obj is float2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	/// <summary>
	/// Uses the invariant culture by default, so (0.5, 2) prints as [0.5; 2].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);
}
