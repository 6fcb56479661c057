// Replacement of FreeImageAPI (FREE_IMAGE_COLOR_TYPE), handing on to nothing: the colour types GetColorType reports.
namespace FreeImageAPI
{
    public enum FREE_IMAGE_COLOR_TYPE
    {
        FIC_MINISBLACK = 1,
        FIC_RGB = 2,
        FIC_RGBALPHA = 4,
    }
}
