// Replacement of FreeImageAPI.Plugins (FreeImagePlugin): one image format this replacement reads through SkiaSharp/StbImageSharp.
namespace FreeImageAPI.Plugins
{
    public sealed class FreeImagePlugin
    {
        internal FreeImagePlugin(FREE_IMAGE_FORMAT fif, string format, string extensions, bool supportsWriting)
        {
            FIFormat = fif;
            Format = format;
            ExtentsionList = extensions;
            SupportsWriting = supportsWriting;
        }

        public FREE_IMAGE_FORMAT FIFormat { get; }

        /// <summary>Comma-separated extensions, the primary one first (the spelling is FreeImageAPI's).</summary>
        public string ExtentsionList { get; }

        internal string Format { get; }

        internal bool SupportsWriting { get; }
    }
}
