using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 4d byte vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of byte4. Memory layout: <c>{ byte x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct byte4 : IEquatable<byte4>
{
	public const int DIMENSIONS = 4;
	public const string BASE_TYPENAME = "System.Byte";

	[Newtonsoft.Json.JsonProperty]
	public readonly byte x;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte y;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte z;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte w;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public byte4(byte x = default, byte y = default, byte z = default, byte w = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
		this.w = w;
	}

	public byte4(in byte3 xyz, byte w = default) : this(xyz.x, xyz.y, xyz.z, w) { }
	public byte4(in byte2 xy, in byte2 zw) : this(xy.x, xy.y, zw.x, zw.y) { }
	public byte4(byte value) : this(value, value, value, value) { }
	public byte4(in byte4 v) : this(v.x, v.y, v.z, v.w) { }

	public bool Equals(byte4 other) => x == other.x && y == other.y && z == other.z && w == other.w;
	public override bool Equals(object obj) => obj is byte4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);
	public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
}
