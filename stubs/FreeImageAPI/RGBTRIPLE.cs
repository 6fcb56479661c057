// Replacement of FreeImageAPI (RGBTRIPLE): a 24-bit pixel in FreeImage's little-endian order (blue, green, red).
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct RGBTRIPLE
    {
        public byte rgbtBlue;
        public byte rgbtGreen;
        public byte rgbtRed;
    }
}
