using System.IO;

namespace BaseX;

public static class Uint3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_UInt32 reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in uint3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static uint3 Read3D_UInt32(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new uint3(br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32());
	}
}
