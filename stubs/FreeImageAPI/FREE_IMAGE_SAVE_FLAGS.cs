// Replacement of FreeImageAPI (FREE_IMAGE_SAVE_FLAGS): save flags read by the SkiaSharp/StbImageWriteSharp encoders.
// As in FreeImage, the low 7 bits of a JPEG or WebP save carry the quality (1-100).
using System;

namespace FreeImageAPI
{
    [Flags]
    public enum FREE_IMAGE_SAVE_FLAGS
    {
        EXR_ZIP = 0x0004,
        PNG_Z_BEST_COMPRESSION = 0x0009,
        JPEG_QUALITYSUPERB = 0x80,
        WEBP_LOSSLESS = 0x100,
        /// <summary>Keep the colour of fully transparent pixels (SkiaSharp's WebP encoder offers no switch for it).</summary>
        WEBP_EXACT = 0x200,
    }
}
