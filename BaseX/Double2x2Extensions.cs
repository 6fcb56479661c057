using System.IO;

namespace BaseX;

public static class Double2x2Extensions
{
	/// <summary>
	/// Writes the matrix row by row, m00 first, with no header; Read2x2MatrixDouble reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in double2x2 m)
	{
		bw.Write(m.m00);
		bw.Write(m.m01);
		bw.Write(m.m10);
		bw.Write(m.m11);
	}

	public static double2x2 Read2x2MatrixDouble(this BinaryReader br)
	{
		// Arguments evaluate left to right, so the elements fill in the order Write emits them.
		return new double2x2(
			br.ReadDouble(), br.ReadDouble(),
			br.ReadDouble(), br.ReadDouble());
	}
}
