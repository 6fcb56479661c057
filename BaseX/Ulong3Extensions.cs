using System.IO;

namespace BaseX;

public static class Ulong3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_UInt64 reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in ulong3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static ulong3 Read3D_UInt64(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new ulong3(br.ReadUInt64(), br.ReadUInt64(), br.ReadUInt64());
	}
}
