// Replacement of FreeImageAPI (FREE_IMAGE_TMO), handing on to nothing: the tone-mapping operator FreeImage.ToneMapping implements.
namespace FreeImageAPI
{
    public enum FREE_IMAGE_TMO
    {
        FITMO_DRAGO03 = 0,
    }
}
