using System;

namespace BaseX;

/// <summary>
/// A 3d byte vector: the members of byte3 that the library
/// calls. Memory layout: <c>{ byte x, y, z; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct byte3 : IEquatable<byte3>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly byte x;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte y;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte z;

	public bool Equals(byte3 other) => x == other.x && y == other.y && z == other.z;
	public override bool Equals(object obj) => obj is byte3 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z);
	public override string ToString() => "[" + x + "; " + y + "; " + z + "]";
}
