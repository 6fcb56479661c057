// Replacement of FreeImageAPI (RGBQUAD): a 32-bit pixel in FreeImage's little-endian order (blue, green, red, alpha).
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RGBQUAD
    {
        public byte rgbBlue;
        public byte rgbGreen;
        public byte rgbRed;
        public byte rgbReserved;
    }
}
