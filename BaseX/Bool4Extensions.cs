using System.IO;

namespace BaseX;

public static class Bool4Extensions
{
	/// <summary>
	/// Stores the four flags in one byte, x in the lowest bit; readers must consume exactly one
	/// byte.
	/// </summary>
	public static void Write(this BinaryWriter bw, in bool4 v) => bw.Write((byte)((v.x ? 1 : 0) | (v.y ? 2 : 0) | (v.z ? 4 : 0) | (v.w ? 8 : 0)));

	public static bool4 Read4D_Boolean(this BinaryReader br)
	{
		var flags = br.ReadByte();
		return new bool4((flags & 1) != 0, (flags & 2) != 0, (flags & 4) != 0, (flags & 8) != 0);
	}
}
