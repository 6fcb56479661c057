/*
 * Writes a double4x4 as sixteen doubles in field order m00 through m33, row by row, and reads
 * sixteen doubles back in that same order, so the reader must be positioned at data that Write
 * produced.
 */
using System.IO;

namespace BaseX
{
    public static class Double4x4Extensions
    {
        public static void Write(this BinaryWriter bw, in double4x4 m)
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
        public static double4x4 Read4x4MatrixDouble(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the nth double read becomes the nth
            // constructor argument.
            return new double4x4
            (
                br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble(),
                br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble(),
                br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble(),
                br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble()
            );
        }
    }
}
