// Replacement of FreeImageAPI.Plugins (PluginRepository): the formats decoded by SkiaSharp (BMP, JPEG, PNG, GIF, WebP), StbImageSharp (TGA, PSD, HDR) and ExrCodec (EXR).
using System.Collections.ObjectModel;

namespace FreeImageAPI.Plugins
{
    public static class PluginRepository
    {
        internal const FREE_IMAGE_FORMAT FIF_WEBP = (FREE_IMAGE_FORMAT)35;

        // In FreeImage's order of format ids.
        private static readonly FreeImagePlugin[] plugins =
        {
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_BMP, "BMP", "bmp", true),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_JPEG, "JPEG", "jpg,jif,jpeg,jpe", true),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_PNG, "PNG", "png", true),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_TARGA, "TARGA", "tga,targa", true),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_PSD, "PSD", "psd", false),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_GIF, "GIF", "gif", false),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_HDR, "HDR", "hdr", true),
            new FreeImagePlugin(FREE_IMAGE_FORMAT.FIF_EXR, "EXR", "exr", true),
            new FreeImagePlugin(FIF_WEBP, "WEBP", "webp", true),
        };

        /// <summary>
        /// Holds only these nine formats, while FreeImage's ReadablePlugins lists every plugin able
        /// to load images, which covers many more formats.
        /// </summary>
        public static ReadOnlyCollection<FreeImagePlugin> ReadablePlugins { get; } = new ReadOnlyCollection<FreeImagePlugin>(plugins);

        internal static FreeImagePlugin Find(FREE_IMAGE_FORMAT fif)
        {
            foreach (FreeImagePlugin p in plugins)
                if (p.FIFormat == fif)
                    return p;
            return null;
        }
    }
}
