/*
 * Turns a FreeImage bitmap into a Bitmap2D in four steps: pick a target size, rescale with Lanczos
 * if it changed, convert to 32-bit or RGBA float pixels, then copy each row with y flipped and
 * optionally build box mipmaps. Each intermediate FreeImage bitmap is registered with DibLoaded
 * and released with UnloadDib, and the converted copy is freed in finally even when copying
 * throws.
 */
using System;
using BaseX;
using FreeImageAPI;

namespace CodeX
{
    public partial class TextureDecoder
    {
        /// <summary>
        /// Copies a FreeImage bitmap into a new Bitmap2D: float images become RGBAHalf, others RGBA32
        /// or RGB24 as alphaHandling says. The size is first scaled by sizeRatio and then fitted in
        /// maxSize, but no side is downscaled below MIN_DOWNSCALE_SIZE. A rescaled copy replaces dib,
        /// so the caller frees whichever bitmap is left in it.
        /// </summary>
        public static Bitmap2D FromFreeImage(ref FIBITMAP dib, bool generateMipMaps, AlphaHandling alphaHandling, int maxSize, float sizeRatio, string extension)
        {
            int2 original = new int2((int)FreeImage.GetWidth(dib), (int)FreeImage.GetHeight(dib));
            float scale = sizeRatio;
            int largest = MathX.Max(original.x, original.y);
            // The fit replaces sizeRatio instead of multiplying it: largest 4000, sizeRatio 0.5,
            // maxSize 1000 gives 2000 > 1000, so scale becomes 0.25.
            if (largest * scale > maxSize)
                scale = maxSize / (float)largest;
            int2 size = new int2(ScaledSide(original.x, scale), ScaledSide(original.y, scale));
            // When scale is 1 or more, ScaledSide returns each side as is, so a sizeRatio above 1
            // never upscales and no rescale happens.
            if (size != original)
            {
                FIBITMAP rescaled = FreeImage.Rescale(dib, size.x, size.y, FREE_IMAGE_FILTER.FILTER_LANCZOS3);
                DibLoaded(rescaled);
                UnloadDib(dib);
                dib = rescaled;
            }

            FREE_IMAGE_TYPE type = FreeImage.GetImageType(dib);
            // RGB float images also take the HDR path and are converted to RGBAF below.
            bool hdr = type == FREE_IMAGE_TYPE.FIT_RGBF || type == FREE_IMAGE_TYPE.FIT_RGBAF;
            TextureFormat format;
            if (hdr)
                format = TextureFormat.RGBAHalf;
            else if (alphaHandling == AlphaHandling.ForceRGBA || (alphaHandling == AlphaHandling.KeepOriginal && FreeImage.IsTransparent(dib)))
                format = TextureFormat.RGBA32;
            else
                format = TextureFormat.RGB24;

            // Non-float images always become 32-bit, even for an RGB24 target, so one RGBQUAD
            // reader handles every non-HDR row.
            FIBITMAP converted = hdr ? FreeImage.ConvertToType(dib, FREE_IMAGE_TYPE.FIT_RGBAF, false) : FreeImage.ConvertTo32Bits(dib);
            DibLoaded(converted);
            try
            {
                var bitmap = new Bitmap2D(size.x, size.y, format, generateMipMaps, true, extension);
                for (int y = 0; y < size.y; y++)
                {
                    // FreeImage scanlines run bottom-up, the inverse of ToFreeImage
                    int line = size.y - 1 - y;
                    if (hdr)
                    {
                        FIRGBAF[] row = new Scanline<FIRGBAF>(converted, line).Data;
                        for (int x = 0; x < size.x; x++)
                            bitmap.SetPixel(x, y, new color(row[x].red, row[x].green, row[x].blue, row[x].alpha));
                    }
                    else
                    {
                        RGBQUAD[] row = new Scanline<RGBQUAD>(converted, line).Data;
                        for (int x = 0; x < size.x; x++)
                            bitmap.SetPixel32(x, y, new color32(row[x].rgbRed, row[x].rgbGreen, row[x].rgbBlue, row[x].rgbReserved));
                    }
                }

                if (generateMipMaps)
                    bitmap.GenerateMipmapsBox();
                return bitmap;
            }
            finally
            {
                UnloadDib(converted);
            }
        }

        private static int ScaledSide(int side, float scale)
        {
            if (scale >= 1f)
                return side;
            // Min(side, MIN_DOWNSCALE_SIZE) keeps a side already below the floor at its own size
            // rather than enlarging it. Side 1000 at scale 0.25 gives 250 unless the floor is
            // higher.
            return MathX.Max(MathX.Min(side, MIN_DOWNSCALE_SIZE), (int)MathF.Round(side * scale));
        }
    }
}
