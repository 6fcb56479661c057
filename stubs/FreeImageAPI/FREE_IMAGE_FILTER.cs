// Replacement of FreeImageAPI (FREE_IMAGE_FILTER): rescale filters, mapped onto SkiaSharp's sampling options.
namespace FreeImageAPI
{
    public enum FREE_IMAGE_FILTER
    {
        FILTER_BOX = 0,
        FILTER_BICUBIC = 1,
        FILTER_BILINEAR = 2,
        FILTER_BSPLINE = 3,
        FILTER_LANCZOS3 = 5,
    }
}
