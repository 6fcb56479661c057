using System.IO;

namespace BaseX;

public static class Double2Extensions
{
    /// <summary>
    /// Writes x then y, the order Read2D_Double reads them back in.
    /// </summary>
    public static void Write(this BinaryWriter bw, in double2 v)
    {
        bw.Write(v.x);
        bw.Write(v.y);
    }
    public static double2 Read2D_Double(this BinaryReader br)
    {
        // C# evaluates arguments left to right, so the first double read becomes the first
        // constructor argument.
        return new double2(br.ReadDouble(), br.ReadDouble());
    }
}
