using System.IO;
using System.Numerics;
namespace BaseX
{
    /// <summary>
    /// Write and Read2D_Int64 must stay paired: the format is 16 bytes, x then y, with no header.
    /// </summary>
    public static class Long2Extensions
    {
        /// <summary>
        /// Writes a 2-dimensional integer vector to the binary stream.
        /// </summary>
        /// <param name="bw">The stream to write to.</param>
        /// <param name="v">The integer vector to write.</param>
        public static void Write(this BinaryWriter bw, in long2 v)
        {
            bw.Write(v.x);
            // y is written after x; Read2D_Int64 reads the same order, so swapping these lines
            // would swap components of every stored value. Each component takes 8 bytes.
            bw.Write(v.y);
        }
        /// <summary>
        /// Reads a 2-dimensional integer vector from the stream.
        /// </summary>
        /// <param name="br">The binary reader to read from.</param>
        /// <returns>The 2-dimensional integer vector read from the stream.</returns>
        public static long2 Read2D_Int64(this BinaryReader br) => new long2(br.ReadInt64(), br.ReadInt64());
    }
}
