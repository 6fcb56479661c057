using System;

namespace BaseX;

/// <summary>
/// A 2d byte vector: the members of byte2 that the library
/// calls. Memory layout: <c>{ byte x, y; }</c>
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct byte2 : IEquatable<byte2>
{
	[Newtonsoft.Json.JsonProperty]
	public readonly byte x;
	[Newtonsoft.Json.JsonProperty]
	public readonly byte y;

	public bool Equals(byte2 other) => x == other.x && y == other.y;
	public override bool Equals(object obj) => obj is byte2 v && Equals(v);
	public override int GetHashCode() => HashCode.Combine(x, y);
	public override string ToString() => "[" + x + "; " + y + "]";
}
