using System.IO;

namespace BaseX;

public static class Float3Extensions
{
	/// <summary>
	/// Writes x, y then z with no header; Read3D_Single reads them back in that order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in float3 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
	}

	public static float3 Read3D_Single(this BinaryReader br)
	{
		// Arguments evaluate left to right, so x is read first, matching Write.
		return new float3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
	}
}
