/*
 * Serializes a float2 as two 32-bit floats, x then y, and reads them back.
 */
using System.IO;

namespace BaseX;

public static class Float2Extensions
{
	// 32bits
	public static void Write(this BinaryWriter bw, in float2 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
	}


	// 32bits
	public static float2 Read2D_Single(this BinaryReader br)
	{
		// C# evaluates arguments left to right, so the first float read becomes x.
		return new float2(br.ReadSingle(), br.ReadSingle());
	}
}
