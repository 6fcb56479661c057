/*
 * Serializes a uint2 as its x then y component, and reads one back in that same order.
 */
using System.IO;

namespace BaseX
{
    public static class Uint2Extensions
    {
        public static void Write(this BinaryWriter bw, in uint2 v)
        {
            bw.Write(v.x);
            bw.Write(v.y);
        }

        public static uint2 Read2D_UInt32(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the first value read becomes x, matching
            // Write.
            return new uint2(br.ReadUInt32(), br.ReadUInt32());
        }
    }
}
