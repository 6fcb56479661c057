using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d bool vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of bool3. Memory layout: <c>{ bool x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct bool3 : IVector<bool>, IVector, IEquatable<bool3>, IFormattable
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Boolean";

	[Newtonsoft.Json.JsonProperty]
	public readonly bool x;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool y;
	[Newtonsoft.Json.JsonProperty]
	public readonly bool z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public bool3(bool x = default, bool y = default, bool z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public bool3(in bool2 xy, bool z = default) : this(xy.x, xy.y, z) { }
	public bool3(bool value) : this(value, value, value) { }
	public bool3(in bool3 v) : this(v.x, v.y, v.z) { }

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
				default: throw new IndexOutOfRangeException("Invalid vector element index");
			}
		}
	}

	public bool3 SetComponent(bool value, int index)
	{
		switch (index)
		{
			case 0: return new bool3(value, y, z);
			case 1: return new bool3(x, value, z);
			case 2: return new bool3(x, y, value);
			default: throw new Exception("Invalid vector element index");
		}
	}

	public object GetBoxedElement(int n) => this[n];

	public bool Any() => x || y || z;
	public bool All() => x && y && z;
	public bool None() => !Any();
	public static bool3 operator !(in bool3 v) => new bool3(!v.x, !v.y, !v.z);
	public static bool3 operator &(in bool3 a, in bool3 b) => new bool3(a.x & b.x, a.y & b.y, a.z & b.z);
	public static bool3 operator &(in bool3 v, bool n) => new bool3(v.x & n, v.y & n, v.z & n);
	public static bool3 operator &(bool n, in bool3 v) => new bool3(n & v.x, n & v.y, n & v.z);
	public static bool3 operator |(in bool3 a, in bool3 b) => new bool3(a.x | b.x, a.y | b.y, a.z | b.z);
	public static bool3 operator |(in bool3 v, bool n) => new bool3(v.x | n, v.y | n, v.z | n);
	public static bool3 operator |(bool n, in bool3 v) => new bool3(n | v.x, n | v.y, n | v.z);
	public static bool3 operator ^(in bool3 a, in bool3 b) => new bool3(a.x ^ b.x, a.y ^ b.y, a.z ^ b.z);
	public static bool3 operator ^(in bool3 v, bool n) => new bool3(v.x ^ n, v.y ^ n, v.z ^ n);
	public static bool3 operator ^(bool n, in bool3 v) => new bool3(n ^ v.x, n ^ v.y, n ^ v.z);

	public static bool operator ==(in bool3 a, in bool3 b) => a.x == b.x && a.y == b.y && a.z == b.z;
	public static bool operator !=(in bool3 a, in bool3 b) => !(a == b);
	public bool Equals(bool3 other) => this == other;
	public override bool Equals(object obj) => obj is bool3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);

	public override string ToString() => ToString(CultureInfo.InvariantCulture);
	public string ToString(IFormatProvider provider) => "[" + ToStringBase(provider) + "]";
	public string ToStringBase(IFormatProvider provider) => x.ToString(provider) + "; " + y.ToString(provider) + "; " + z.ToString(provider);
	public string ToString(string elementFormat, IFormatProvider provider) => ToString(provider);

	public static bool3 Parse(string s)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		return new bool3(bool.Parse(elements[0]), bool.Parse(elements[1]), bool.Parse(elements[2]));
	}
	public static bool TryParse(string s, out bool3 val)
	{
		var elements = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
		val = default;
		if (elements == null || !(bool.TryParse(elements[0], out var vx) & bool.TryParse(elements[1], out var vy) & bool.TryParse(elements[2], out var vz)))
			return false;
		val = new bool3(vx, vy, vz);
		return true;
	}
}
