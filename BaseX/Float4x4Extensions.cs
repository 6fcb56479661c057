using System.IO;

namespace BaseX;

public static class Float4x4Extensions
{
	/// <summary>
	/// Writes the matrix row by row, m00 first, with no header; Read4x4MatrixSingle reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in float4x4 m)
	{
		bw.Write(m.m00);
		bw.Write(m.m01);
		bw.Write(m.m02);
		bw.Write(m.m03);
		bw.Write(m.m10);
		bw.Write(m.m11);
		bw.Write(m.m12);
		bw.Write(m.m13);
		bw.Write(m.m20);
		bw.Write(m.m21);
		bw.Write(m.m22);
		bw.Write(m.m23);
		bw.Write(m.m30);
		bw.Write(m.m31);
		bw.Write(m.m32);
		bw.Write(m.m33);
	}

	public static float4x4 Read4x4MatrixSingle(this BinaryReader br)
	{
		// Arguments evaluate left to right, so the elements fill in the order Write emits them.
		return new float4x4(
			br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle(),
			br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle(),
			br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle(),
			br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
	}
}
