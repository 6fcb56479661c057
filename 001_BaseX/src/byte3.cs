using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

/// <summary>
/// A 3d byte vector: the fields, constructors, arithmetic, comparison, formatting and parsing
/// members of byte3. Memory layout: <c>{ byte x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct byte3 : IEquatable<byte3>
{
	public const int DIMENSIONS = 3;
	public const string BASE_TYPENAME = "System.Byte";

	[Newtonsoft.Json.JsonProperty]
	public readonly byte x;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte y;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte z;

	[JsonConstructor, Newtonsoft.Json.JsonConstructor]
	public byte3(byte x = default, byte y = default, byte z = default)
	{
		this.x = x;
		this.y = y;
		this.z = z;
	}

	public byte3(in byte2 xy, byte z = default) : this(xy.x, xy.y, z) { }
	public byte3(byte value) : this(value, value, value) { }
	public byte3(in byte3 v) : this(v.x, v.y, v.z) { }

	public bool Equals(byte3 other) => x == other.x && y == other.y && z == other.z;
	public override bool Equals(object obj) => obj is byte3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);
	public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
}
