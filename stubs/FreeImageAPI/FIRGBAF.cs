// Replacement of FreeImageAPI (FIRGBAF): a FIT_RGBAF pixel, four 32-bit floats.
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    [StructLayout(LayoutKind.Sequential)]
    public struct FIRGBAF
    {
        public float red;
        public float green;
        public float blue;
        public float alpha;
    }
}
