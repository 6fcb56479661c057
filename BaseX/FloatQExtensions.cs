using System.IO;

namespace BaseX
{
    public static class FloatQExtensions
    {
        public static void Write(this BinaryWriter wr, in floatQ q)
        {
            wr.Write(q.x);
            wr.Write(q.y);
            wr.Write(q.z);
            wr.Write(q.w);
        }

        public static floatQ ReadSingleQ(this BinaryReader rd)
        {
            return new floatQ(rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle(), rd.ReadSingle());
        }
    }
}
