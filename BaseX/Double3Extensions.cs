using System.IO;

namespace BaseX;

public static class Double3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_Double reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in double3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static double3 Read3D_Double(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new double3(br.ReadDouble(), br.ReadDouble(), br.ReadDouble());
	}
}
