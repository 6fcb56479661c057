using System.IO;

namespace BaseX;

public static class Long3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_Int64 reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in long3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static long3 Read3D_Int64(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new long3(br.ReadInt64(), br.ReadInt64(), br.ReadInt64());
	}
}
