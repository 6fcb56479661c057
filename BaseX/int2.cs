/*
 * Defines a two-component int vector with component-wise addition and subtraction, scalar
 * subtraction and division, a truncating conversion from float2, value equality and bracketed text
 * output. Both JSON libraries construct it through the two-argument constructor, and each ToString
 * overload wraps the matching ToStringBase text in brackets.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 2d int vector: the members of int2 that the library
/// calls. Memory layout: <c>{ int x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct int2 : IVector<int>, IVector, IEquatable<int2>, IFormattable
{
	[Newtonsoft.Json.JsonProperty]
	public readonly int x;
	[Newtonsoft.Json.JsonProperty]
	public readonly int y;

	/// <summary>
	/// A single positional argument binds to int2(int value), so new int2(5) is (5, 5), not (5, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public int2(int x = default, int y = default)
	{
		this.x = x;
		this.y = y;
	}

	public int2(int value) : this(value, value) { }

	public static int2 Zero => new int2(0);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator +(in int2 a, in int2 b) => new int2(a.x + b.x, a.y + b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator -(in int2 a, in int2 b) => new int2(a.x - b.x, a.y - b.y);
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator -(in int2 v, int n) => new int2(v.x - n, v.y - n);
	/// <summary>
	/// Integer division truncates toward zero, so (7, -7) / 2 is (3, -3). An n of 0 throws
	/// DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int2 operator /(in int2 v, int n) => new int2(v.x / n, v.y / n);

	/// <summary>
	/// The cast truncates toward zero, so (1.9, -1.9) becomes (1, -1).
	/// </summary>
	public static explicit operator int2(in float2 v) => new int2((int)v.x, (int)v.y);

	public static bool operator ==(in int2 a, in int2 b) => a.x == b.x && a.y == b.y;
	public static bool operator !=(in int2 a, in int2 b) => !(a == b);
	public bool Equals(int2 other) => this == other;
	public override bool Equals(object obj) => obj is int2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);

	/// <summary>
	/// Invariant culture gives the same text on every machine, for example [3; -4].
	/// </summary>
	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider);
}
