/*
 * Binary stream extensions for bool2: Write stores its flags field, and Read2D_Boolean rebuilds
 * one from a byte.
 */
using System.IO;
using BaseX;

namespace BaseX
{
    public static class Bool2Extensions
    {
        public static void Write(this BinaryWriter bw, in bool2 v) => bw.Write(v.flags);

        public static bool2 Read2D_Boolean(this BinaryReader br) => new bool2(br.ReadByte());
    }
}
