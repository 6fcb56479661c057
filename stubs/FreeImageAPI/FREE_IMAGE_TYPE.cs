// Replacement of FreeImageAPI (FREE_IMAGE_TYPE): the pixel types this replacement holds (FreeImage's values); the codecs are SkiaSharp/StbImageSharp.
namespace FreeImageAPI
{
    public enum FREE_IMAGE_TYPE
    {
        FIT_UNKNOWN = 0,
        FIT_BITMAP = 1,
        FIT_RGBF = 11,
        FIT_RGBAF = 12,
    }
}
