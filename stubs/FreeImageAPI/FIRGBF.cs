// Replacement of FreeImageAPI (FIRGBF): a FIT_RGBF pixel, three 32-bit floats (what HDR files load as).
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    [StructLayout(LayoutKind.Sequential)]
    public struct FIRGBF
    {
        public float red;
        public float green;
        public float blue;
    }
}
