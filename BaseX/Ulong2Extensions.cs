/*
 * Writes a ulong2 to a binary stream as two 64-bit values, x then y, and reads it back.
 */
using System.Collections.Concurrent;
using System.Numerics;
using JM.LinqFaster;
using System.IO;

namespace BaseX;

public static class Ulong2Extensions
{
	public static void Write(this BinaryWriter bw, in ulong2 v)
	{
		bw.Write(v.x);
		bw.Write(v.y);
	}

	public static ulong2 Read2D_UInt64(this BinaryReader br)
	{
		// C# evaluates arguments left to right, so the first value read becomes x, as Write
		// expects.
		return new ulong2(br.ReadUInt64(), br.ReadUInt64());
	}
}
