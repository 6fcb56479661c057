using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// The core of bool4 that its swizzle files build on: fields, constructors, arithmetic,
/// members comparison, formatting and parsing. Memory layout: <c>{ bool x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct bool4 : IVector<bool>, IVector, IEquatable<bool4>, IFormattable
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Boolean";

	[Newtonsoft.Json.JsonProperty]
	public readonly bool x;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool y;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool z;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public bool4(bool x = default, bool y = default, bool z = default, bool w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public bool4(in bool3 xyz, bool w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public bool4(in bool2 xy, in bool2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public bool4(bool value) : this(value, value, value, value) { }
	public bool4(in bool4 v) : this(v.x, v.y, v.z, v.w) { }

	[JsonIgnore]
	public int Dimensions => DIMENSIONS;
	[JsonIgnore]
	public Type ElementType => typeof(bool);

	public bool this[int n]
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

	public bool4 SetComponent(bool value, int index)
	{
		switch (index)
		{
			case 0: return new bool4(value, y, z, w);
			case 1: return new bool4(x, value, z, w);
			case 2: return new bool4(x, y, value, w);
			case 3: return new bool4(x, y, z, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public bool Any() => x || y || z || w;
	public bool All() => x && y && z && w;
	public bool None() => !Any();
	public static bool4 operator !(in bool4 v) => new bool4(!v.x, !v.y, !v.z, !v.w);
	public static bool4 operator &(in bool4 a, in bool4 b) => new bool4(a.x & b.x, a.y & b.y, a.z & b.z, a.w & b.w);
	public static bool4 operator &(in bool4 v, bool n) => new bool4(v.x & n, v.y & n, v.z & n, v.w & n);
	public static bool4 operator &(bool n, in bool4 v) => new bool4(n & v.x, n & v.y, n & v.z, n & v.w);
	public static bool4 operator |(in bool4 a, in bool4 b) => new bool4(a.x | b.x, a.y | b.y, a.z | b.z, a.w | b.w);
	public static bool4 operator |(in bool4 v, bool n) => new bool4(v.x | n, v.y | n, v.z | n, v.w | n);
	public static bool4 operator |(bool n, in bool4 v) => new bool4(n | v.x, n | v.y, n | v.z, n | v.w);
	public static bool4 operator ^(in bool4 a, in bool4 b) => new bool4(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z, a.w ^ b.w);
	public static bool4 operator ^(in bool4 v, bool n) => new bool4(v.x ^ n, v.y ^ n, v.z ^ n, v.w ^ n);
	public static bool4 operator ^(bool n, in bool4 v) => new bool4(n ^ v.x, n ^ v.y, n ^ v.z, n ^ v.w);

	public static bool operator ==(in bool4 a, in bool4 b) => a.x == b.x && a.y == b.y && a.z == b.z && a.w == b.w;
	public static bool operator !=(in bool4 a, in bool4 b) => !(a == b);
	public bool Equals(bool4 other) => this == other;
	public override bool Equals(object obj) => obj is bool4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider) + "; " + w.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => ToString(provider);

	public static bool4 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new bool4(bool.Parse(elements[0]), bool.Parse(elements[1]), bool.Parse(elements[2]), bool.Parse(elements[3]));
	}
	public static bool TryParse(string s, out bool4 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(bool.TryParse(elements[0], out var vx) & bool.TryParse(elements[1], out var vy) & bool.TryParse(elements[2], out var vz) & bool.TryParse(elements[3], out var vw)))
			return false;
		val = new bool4(vx, vy, vz, vw);
		return true;
	}
}
