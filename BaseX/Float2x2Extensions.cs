using System.IO;

namespace BaseX;

public static class Float2x2Extensions
{
	/// <summary>
	/// Writes the matrix row by row, m00 first, with no header; Read2x2MatrixSingle reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in float2x2 m)
	{
		bw.Write(m.m00);
		bw.Write(m.m01);
		bw.Write(m.m10);
		bw.Write(m.m11);
	}

	public static float2x2 Read2x2MatrixSingle(this BinaryReader br)
	{
		// Arguments evaluate left to right, so the elements fill in the order Write emits them.
		return new float2x2(
			br.ReadSingle(), br.ReadSingle(),
			br.ReadSingle(), br.ReadSingle());
	}
}
