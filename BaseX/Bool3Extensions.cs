using System.IO;

namespace BaseX;

public static class Bool3Extensions
{
	/// <summary>
	/// Stores the three flags in one byte, x in the lowest bit; readers must consume exactly one
	/// byte.
	/// </summary>
	public static void Write(this BinaryWriter bw, in bool3 v) => bw.Write((byte)((v.x ? 1 : 0) | (v.y ? 2 : 0) | (v.z ? 4 : 0)));

	public static bool3 Read3D_Boolean(this BinaryReader br)
	{
		var flags = br.ReadByte();
		return new bool3((flags & 1) != 0, (flags & 2) != 0, (flags & 4) != 0);
	}
}
