using System.IO;

namespace BaseX;

public static class Int3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_Int32 reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in int3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static int3 Read3D_Int32(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new int3(br.ReadInt32(), br.ReadInt32(), br.ReadInt32());
	}
}
