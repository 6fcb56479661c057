// Replacement of laszip.net's laszip_point (no package serves it): the last point read, with its
// unscaled integer coordinates and 16-bit RGB (null when the point format has no colour).
namespace laszip.net
{
    public class laszip_point
    {
        public int X;
        public int Y;
        public int Z;
        public ushort[] rgb;
    }
}
