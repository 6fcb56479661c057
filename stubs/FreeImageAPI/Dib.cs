// Replacement of FreeImageAPI: the in-memory bitmap an FIBITMAP stands for (FreeImage's layout: bottom-up scanlines,
// 4-byte aligned pitch, BGR(A) bytes for FIT_BITMAP, RGB(A) floats for FIT_RGBF/FIT_RGBAF); SkiaSharp/StbImageSharp code the files.
using System;
using System.Runtime.InteropServices;

namespace FreeImageAPI
{
    internal sealed unsafe class Dib
    {
        public readonly FREE_IMAGE_TYPE Type;
        public readonly int Width, Height, Bpp, Pitch;
        public IntPtr Bits;

        /// <summary>FIT_BITMAP takes 8 (grey), 24 (BGR) or 32 (BGRA) bits; the float types have a fixed size.</summary>
        public Dib(FREE_IMAGE_TYPE type, int width, int height, int bpp)
        {
            // Only 8, 24 and 32-bit FIT_BITMAP and the two float types are accepted in this stub;
            // FreeImage also allocates 1, 4 and 16-bit bitmaps and other types such as FIT_UINT16
            // or FIT_RGBA16, which throw here.
            if (type == FREE_IMAGE_TYPE.FIT_RGBF)
                bpp = 96;
            else if (type == FREE_IMAGE_TYPE.FIT_RGBAF)
                bpp = 128;
            else if (type != FREE_IMAGE_TYPE.FIT_BITMAP || (bpp != 8 && bpp != 24 && bpp != 32))
                throw new NotSupportedException($"FreeImage replacement: unsupported {type} with {bpp} bpp");
            if (width <= 0 || height <= 0)
                throw new ArgumentException($"FreeImage replacement: invalid size {width}x{height}");

            Type = type;
            Width = width;
            Height = height;
            Bpp = bpp;
            Pitch = (width * bpp + 31) / 32 * 4;
            Bits = (IntPtr)NativeMemory.AllocZeroed((nuint)((long)Pitch * height));
        }

        public int Channels => Type == FREE_IMAGE_TYPE.FIT_BITMAP ? Bpp / 8 : Bpp / 32;

        public int ChannelSize => Type == FREE_IMAGE_TYPE.FIT_BITMAP ? 1 : 4;

        /// <summary>Scanline 0 is the bottom row.</summary>
        public byte* Line(int y) => (byte*)Bits + (long)y * Pitch;

        public void Free()
        {
            if (Bits != IntPtr.Zero)
                NativeMemory.Free((void*)Bits);
            Bits = IntPtr.Zero;
        }

        public void Read(int x, int y, out float r, out float g, out float b, out float a)
        {
            byte* p = Line(y);
            a = 1f;
            switch (Bpp)
            {
                // An 8-bit value is read straight as grey with no palette, whereas FreeImage's
                // 8-bit bitmaps carry a palette that their colours are looked up in.
                case 8: r = g = b = p[x] / 255f; break;
                case 24: p += x * 3; b = p[0] / 255f; g = p[1] / 255f; r = p[2] / 255f; break;
                case 32: p += x * 4; b = p[0] / 255f; g = p[1] / 255f; r = p[2] / 255f; a = p[3] / 255f; break;
                default:
                    float* f = (float*)p + x * Channels;
                    r = f[0]; g = f[1]; b = f[2];
                    if (Channels == 4)
                        a = f[3];
                    break;
            }
        }

        /// <summary>Float values are clamped to 0..1 when written to a FIT_BITMAP, as FreeImage's standard-type conversion does.</summary>
        public void Write(int x, int y, float r, float g, float b, float a)
        {
            byte* p = Line(y);
            switch (Bpp)
            {
                case 8: p[x] = ToByte(0.2126f * r + 0.7152f * g + 0.0722f * b); break;
                case 24: p += x * 3; p[0] = ToByte(b); p[1] = ToByte(g); p[2] = ToByte(r); break;
                case 32: p += x * 4; p[0] = ToByte(b); p[1] = ToByte(g); p[2] = ToByte(r); p[3] = ToByte(a); break;
                default:
                    float* f = (float*)p + x * Channels;
                    f[0] = r; f[1] = g; f[2] = b;
                    if (Channels == 4)
                        f[3] = a;
                    break;
            }
        }

        public Dib Convert(FREE_IMAGE_TYPE type, int bpp)
        {
            Dib dst = new Dib(type, Width, Height, bpp);
            for (int y = 0; y < Height; y++)
                for (int x = 0; x < Width; x++)
                {
                    Read(x, y, out float r, out float g, out float b, out float a);
                    dst.Write(x, y, r, g, b, a);
                }
            return dst;
        }

        /// <summary>FreeImage's rule: a 32-bit bitmap whose alpha is all 255 is plain RGB.</summary>
        public bool HasAlpha()
        {
            if (Type == FREE_IMAGE_TYPE.FIT_RGBAF)
                return true;
            if (Bpp != 32)
                return false;
            for (int y = 0; y < Height; y++)
            {
                byte* p = Line(y);
                for (int x = 0; x < Width; x++)
                    if (p[x * 4 + 3] != 0xFF)
                        return true;
            }
            return false;
        }

        private static byte ToByte(float v) => (byte)(Math.Clamp(v, 0f, 1f) * 255f + 0.5f);

        public override string ToString() => $"{Width}x{Height} {Bpp}bpp {Type}";
    }
}
