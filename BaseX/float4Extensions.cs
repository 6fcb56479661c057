/*
 * Writes a float4 as four consecutive singles in x, y, z, w order, and reads them back in that
 * same order.
 */
using System.IO;

namespace BaseX;

public static class Float4Extensions
{
    public static void Write(this BinaryWriter bw, in float4 v)
    {
        bw.Write(v.x);
        bw.Write(v.y);
        bw.Write(v.z);
        bw.Write(v.w);
    }

    public static float4 Read4D_Single(this BinaryReader br)
    {
        return new float4(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
    }
}
