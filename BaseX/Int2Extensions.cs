using System.IO;

namespace BaseX
{
    /// <summary>
    /// Provides some basic extension methods to commonly-used types, like BinaryReader and BinaryWriter, for serializing and deserializing classes.
    /// </summary>
    /// <remarks>
    /// Each set of extension methods are thematically separated from one another.
    /// </remarks>

    #region Number Types

    // 2D int types

    public static class Int2Extensions
    {
        /// <summary>
        /// Writes x then y as two 32-bit integers, eight bytes in all.
        /// </summary>
        public static void Write(this BinaryWriter bw, in int2 v) // 'in' modifier is C# 7.2+, use for param passing optimization
        {
            bw.Write(v.x);
            bw.Write(v.y);
        }

        public static int2 Read2D_Int32(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the first ReadInt32 fills x and the second
            // fills y, matching the order Write used.
            return new int2(br.ReadInt32(), br.ReadInt32());
        }
    }
    #endregion
}
