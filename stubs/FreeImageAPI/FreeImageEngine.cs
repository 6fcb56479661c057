// Replacement of FreeImageAPI (FreeImageEngine): version and diagnostics of the replacement that hands on to SkiaSharp/StbImageSharp.
namespace FreeImageAPI
{
    public static class FreeImageEngine
    {
        public static event OutputMessageFunction Message;

        public static string Version => "3.18.0 (replacement over SkiaSharp and StbImageSharp)";

        internal static void OnMessage(FREE_IMAGE_FORMAT fif, string message)
        {
            Message?.Invoke(fif, message);
        }
    }
}
