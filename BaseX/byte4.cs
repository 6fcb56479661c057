using System;

namespace BaseX;

/// <summary>
/// A 4d byte vector: the members of byte4 that the library
/// calls. Memory layout: <c>{ byte x, y, z, w; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct byte4 : IEquatable<byte4>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly byte x;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte y;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte z;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte w;

	public bool Equals(byte4 other) => x == other.x && y == other.y && z == other.z && w == other.w;
	public override bool Equals(object obj) => obj is byte4 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y, z, w);
	public override string ToString() => "[" + x + "; " + y + "; " + z + "; " + w + "]";
}
