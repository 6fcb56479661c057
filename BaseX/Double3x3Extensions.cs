using System.IO;

namespace BaseX;

public static class Double3x3Extensions
{
	/// <summary>
	/// Writes the matrix row by row, m00 first, with no header; Read3x3MatrixDouble reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in double3x3 m)
	{
		bw.Write(m.m00);
		bw.Write(m.m01);
		bw.Write(m.m02);
		bw.Write(m.m10);
		bw.Write(m.m11);
		bw.Write(m.m12);
		bw.Write(m.m20);
		bw.Write(m.m21);
		bw.Write(m.m22);
	}

	public static double3x3 Read3x3MatrixDouble(this BinaryReader br)
	{
		// Arguments evaluate left to right, so the elements fill in the order Write emits them.
		return new double3x3(
			br.ReadDouble(), br.ReadDouble(), br.ReadDouble(),
			br.ReadDouble(), br.ReadDouble(), br.ReadDouble(),
			br.ReadDouble(), br.ReadDouble(), br.ReadDouble());
	}
}
