/*
 * Defines a four-component float vector with length, normalization, scalar division, value
 * equality, formatting and parsing. Normalized divides by Magnitude, which is the root of
 * SqrMagnitude. Each ToString overload wraps the matching ToStringBase text in brackets, and
 * TryParse hands the element split to PrimitivesUtility before parsing four floats.
 * Newtonsoft.Json serializes only the four fields, and both JSON libraries construct through the
 * four-argument constructor.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of float4 that its swizzle files and the rest of the library
/// build on. Memory layout: <c>{ float x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct float4 : IVector<float>, IVector, IEquatable<float4>, IFormattable
{
	public const int DIMENSIONS = 4;

	[Newtonsoft.Json.JsonProperty]
	public readonly float x;
	[Newtonsoft.Json.JsonProperty]
	public readonly float y;
	[Newtonsoft.Json.JsonProperty]
	public readonly float z;
	[Newtonsoft.Json.JsonProperty]
	public readonly float w;

	/// <summary>
	/// Both System.Text.Json and Newtonsoft.Json are pointed at this constructor. A call with a
	/// single argument binds to float4(float value) instead, so new float4(2f) is (2, 2, 2, 2), not
	/// (2, 0, 0, 0).
	/// </summary>
	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public float4(float x = default, float y = default, float z = default, float w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public float4(float value) : this(value, value, value, value) { }

	public static float4 Zero => new float4(0f);

	/// <summary>
	/// JsonIgnore keeps System.Text.Json from writing these derived values beside the fields.
	/// </summary>
	[JsonIgnore]
	public float SqrMagnitude => x * x + y * y + z * z + w * w;
	[JsonIgnore]
	public float Magnitude => MathX.Sqrt(SqrMagnitude);
	/// <summary>
	/// A zero vector returns Zero instead of dividing 0 by 0 into NaNs. For example, (3, 0, 4, 0)
	/// has magnitude 5 and normalizes to (0.6, 0, 0.8, 0).
	/// </summary>
	[JsonIgnore]
	public float4 Normalized => Magnitude == 0 ? Zero : this / Magnitude;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 operator /(in float4 v, float n) => new float4(v.x / n, v.y / n, v.z / n, v.w / n);

	public static bool operator ==(in float4 a, in float4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in float4 a, in float4 b) => !(a == b);
	public bool Equals(float4 other) => this == other;
	public override bool Equals(object obj) => obj is float4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	/// <summary>
	/// Without a provider the elements use the current culture, unlike ToString(), which is
	/// invariant.
	/// </summary>
	public string ToString(string elementFormat) => "[" + ToStringBase(elementFormat) + "]";
	public string ToStringBase(string elementFormat) => x.ToString(elementFormat) + "; " + y.ToString(elementFormat) + "; " + z.ToString(elementFormat) + "; " + w.ToString(elementFormat);
	public string ToString(string elementFormat, IFormatProvider provider) => "[" + ToStringBase(elementFormat, provider) + "]";
	public string ToStringBase(string elementFormat, IFormatProvider provider) => x.ToString(elementFormat, provider) + "; " + y.ToString(elementFormat, provider) + "; " + z.ToString(elementFormat, provider) + "; " + w.ToString(elementFormat, provider);

	public static bool TryParse(string s, out float4 val) => TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out val);
	public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out float4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		// A null element list fails at once. The non-short-circuit & runs all four parses even
		// after one fails, and any failure returns false with val left at default.
		if (elements == null || !(float.TryParse(elements[0], style, provider, out var vx) & float.TryParse(elements[1], style, provider, out var vy) & float.TryParse(elements[2], style, provider, out var vz) & float.TryParse(elements[3], style, provider, out var vw)))
			return false;
		val = new float4(vx, vy, vz, vw);
		return true;
	}
}
