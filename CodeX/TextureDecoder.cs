/*
 * Decodes image files and streams into Bitmap2D through the FreeImage library, falling back to a
 * shared procedural error texture whenever decoding fails. The static constructor runs before any
 * use: it forwards FreeImage messages to OnErrorMessage and builds the lowercase
 * extension-to-format map that DetectFormat, both Decode overloads and TextureEncoder rely on.
 * Decode resolves a format, loads a native bitmap, hands it to FromFreeImage and unloads it in a
 * finally block, with DibLoaded and UnloadDib bracketing the native handle. FreeImageFormatToMIME
 * maps formats to MIME strings.
 */
using BaseX;
using FreeImageAPI;
using FreeImageAPI.Plugins;
using System;
using System.Collections.Generic;
using System.IO;

namespace CodeX
{
    public partial class TextureDecoder
    {
        public const float GAMMA = 2.2f;
        public const float INV_GAMMA = 1 / GAMMA; // 0.45454544
        public const int MIN_DOWNSCALE_SIZE = 32;

        /// <summary>
        /// Bitmap2D instance that is returned if loading bitmaps has failed. DO NOT use this for your own purposes - it can get disposed and disfigured, etc.
        /// </summary>
        public static readonly Bitmap2D ERRORTEXTURE;

        public static event Action<string> OnErrorMessage;

        /// <summary>
        /// Gets all available extensions. For internal use only - the backing data structure will likely change in the future
        /// </summary>
        public static IEnumerable<string> SupportedExtensions => extensions.Keys;
        /// <summary>
        /// Keys are lowercase and trimmed; the map is filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, FREE_IMAGE_FORMAT> extensions;

        static TextureDecoder()
        {
            FreeImageEngine.Message += FreeImageEngine_Message;

            extensions = new Dictionary<string, FREE_IMAGE_FORMAT>();
            // An extension listed by several readable plugins keeps the format of the first plugin
            // that lists it, because later duplicates are skipped.
            foreach (FreeImagePlugin p in PluginRepository.ReadablePlugins)
                foreach (string ext in p.ExtentsionList.Split(','))
                {
                    string extension = ext.ToLower().Trim();
                    if (!extensions.ContainsKey(extension))
                        extensions.Add(extension, p.FIFormat);
                }
            // Built last, after the extension map; its 4x4 size holds exactly one full period of
            // the pattern that FillErrorTexture draws.
            ERRORTEXTURE = GenerateErrorTexture(4, 4, TextureFormat.RGB24);
        }

        public static Bitmap2D GenerateErrorTexture(int width, int height, TextureFormat format)
        {
            Bitmap2D errorTexture = new Bitmap2D(width, height, format, false, true);
            FillErrorTexture(errorTexture);
            return errorTexture;
        }

        /// <summary>
        /// Draws a procedural error texture onto the given bitmap.
        /// </summary>
        public static void FillErrorTexture(Bitmap2D bitmap)
        {
            for (int y = 0; y < bitmap.Size.y; y++)
                for (int x = 0; x < bitmap.Size.x; x++)
                {
                    // Colors depend only on the low two bits of x XOR y, so the pattern repeats
                    // every 4 pixels: values 0, 1, 2 and 3 give yellow (FF,FF,00), cyan
                    // (00,FF,FF), red (FF,00,00) and blue (00,00,FF), with alpha always opaque.
                    byte r = (byte)((((x ^ y) & 0b1) == 0) ? 0xFF : 0x00);
                    byte g = (byte)((((x ^ y) & 0b10) == 0) ? 0xFF : 0x00);
                    byte b = (byte)((((x ^ y) & 0b1) != 0) ? 0xFF : 0x00);
                    bitmap.SetPixel32(x, y, new color32(r, g, b, 0xFF));
                }
        }
        /// <summary>
        /// Draws a procedural error texture onto the given bitmap.
        /// </summary>
        public static void FillErrorTexture(BitmapCube cube)
        {
            // Draws the same flat pattern on each of the six faces, casting the loop index to
            // BitmapCube.Face.
            for(int f = 0; f < 6; f++)
                for (int y = 0; y < cube.Size.y; y++)
                    for (int x = 0; x < cube.Size.x; x++)
                    {
                        byte r = (byte)((((x ^ y) & 0b1) == 0) ? 0xFF : 0x00);
                        byte g = (byte)((((x ^ y) & 0b10) == 0) ? 0xFF : 0x00);
                        byte b = (byte)((((x ^ y) & 0b1) != 0) ? 0xFF : 0x00);
                        cube.SetPixel32(x, y, (BitmapCube.Face)f, new color32(r, g, b, 0xFF));
                    }
        }

        /// <summary>
        /// Prints FreeImage initialization status
        /// </summary>
        public static void PrintInitInfo()
        {
            UniLog.Log("FreeImage Version: " + FreeImageEngine.Version);
        }

        private static void FreeImageEngine_Message(FREE_IMAGE_FORMAT fif, string message)
        {
            // This is a hack - "Not a" and "file" lies at two ends of "Not a xxxx file." message
            if (message.Contains("Not a") && message.Contains("file"))
                return;

            // Remaining messages are tagged with the FreeImage format and passed to OnErrorMessage
            // subscribers; with no subscribers they are dropped.
            OnErrorMessage?.Invoke(string.Format("FREEIMAGE ({0}): {1}", fif, message));
        }

        /// <summary>
        /// Expects the extension without a leading dot, as the callers here pass it; the input is
        /// lowercased but not trimmed, and any unmapped extension gives FIF_UNKNOWN.
        /// </summary>
        public static FREE_IMAGE_FORMAT DetectFormat(string extension)
        {
            extension = extension.ToLower();
            if (extensions.TryGetValue(extension, out FREE_IMAGE_FORMAT format))
                return format;

            return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
        }

        /// <summary>
        /// Empty hook that Decode and TextureEncoder call after loading or creating a native
        /// bitmap, paired with UnloadDib when it is released.
        /// </summary>
        public static void DibLoaded(FIBITMAP dib)
        {
        }

        public static void UnloadDib(FIBITMAP dib)
        {
            FreeImage.Unload(dib);
        }

        public static Bitmap2D Decode(string file, bool generateMipMaps, bool linear, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = Int32.MaxValue, float sizeRatio = 1f)
        {
            // Path.GetExtension includes the dot, so it is removed here; a file without an
            // extension passes an empty string on.
            string extension = Path.GetExtension(file);
            if (extension.Length > 1)
                extension = extension.Substring(1);

            // The file stream is disposed once the stream overload returns, including when it
            // returns the error texture.
            using (FileStream stream = File.OpenRead(file))
            {
                return Decode(stream, extension, generateMipMaps, linear, alphaHandling, maxSize, sizeRatio);
            }
        }

        public static Bitmap2D Decode(Stream fStream, string extension, bool generateMipMaps, bool linear, AlphaHandling alphaHandling = AlphaHandling.KeepOriginal, int maxSize = Int32.MaxValue, float sizeRatio = 1f)
        {
            Bitmap2D bitmap = null;

            FIBITMAP dib = new FIBITMAP();
            try
            {
                FREE_IMAGE_FORMAT imgFormatFromFile = DetectFormat(extension);
                bool usingFormat = imgFormatFromFile != FREE_IMAGE_FORMAT.FIF_UNKNOWN;

                // With FIF_UNKNOWN the library detects the format from the data, and the ref
                // argument receives the format it found.
                dib = FreeImage.LoadFromStream(fStream, ref imgFormatFromFile);
                if (dib.IsNull)
                {
                    // A hinted load that fails is retried from the start of the stream with
                    // auto-detection, covering files whose extension does not match their content;
                    // an unhinted failure is not retried because it already used detection.
                    imgFormatFromFile = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
                    if (usingFormat)
                    {
                        fStream.Seek(0, SeekOrigin.Begin);
                        dib = FreeImage.LoadFromStream(fStream, ref imgFormatFromFile);
                    }
                }

                // Both a null handle and an undetected format end in the shared error texture; the
                // finally block still runs.
                if (dib.IsNull || imgFormatFromFile == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                {
                    UniLog.Warning("Couldn't decode texture file, unknown format.");
                    return ERRORTEXTURE;
                }

                DibLoaded(dib);

                // The caller's extension is replaced by the first extension FreeImage lists for
                // the detected format, so FromFreeImage sees the real format even when the file
                // name was wrong.
                extension = FreeImage.GetFIFExtensionList(imgFormatFromFile).Split(',')[0];

                // dib goes by reference, so the finally block unloads whatever handle it holds
                // after FromFreeImage returns.
                bitmap = FromFreeImage(ref dib, generateMipMaps, alphaHandling, maxSize, sizeRatio, extension);
            }
            catch (Exception ex)
            {
                // Any exception from loading or conversion is logged and yields the error texture
                // instead of propagating.
                UniLog.Error("Exception during decoding texture file.\n" + ex);
                return ERRORTEXTURE;
            }
            finally
            {
                if (!dib.IsNull)
                    UnloadDib(dib);
            }

            // Reached only when no earlier return happened; a null result from FromFreeImage also
            // maps to the error texture.
            if (bitmap == null)
            {
                UniLog.Error("Texture wasn't decoded properly");
                return ERRORTEXTURE;
            }

            return bitmap;
        }

        /// <summary>
        /// Returns null for any format not listed; J2K and JP2 share one type, as do PBM and
        /// PBMRAW.
        /// </summary>
        public static string FreeImageFormatToMIME(FREE_IMAGE_FORMAT format)
        {
            switch (format)
            {
                case FREE_IMAGE_FORMAT.FIF_BMP: return "image/bmp";
                case FREE_IMAGE_FORMAT.FIF_TARGA: return "image/x-targa";
                case FREE_IMAGE_FORMAT.FIF_TIFF: return "image/tiff";
                case FREE_IMAGE_FORMAT.FIF_EXR: return "image/x-exr";
                case FREE_IMAGE_FORMAT.FIF_DDS: return "image/dds";
                case FREE_IMAGE_FORMAT.FIF_GIF: return "image/gif";
                case FREE_IMAGE_FORMAT.FIF_HDR: return "image/hdr";
                case FREE_IMAGE_FORMAT.FIF_ICO: return "image/vnd.microsoft.icon";
                case FREE_IMAGE_FORMAT.FIF_LBM: return "image/vnd.djvu";
                case FREE_IMAGE_FORMAT.FIF_J2K:
                case FREE_IMAGE_FORMAT.FIF_JP2: return "image/jp2";
                case FREE_IMAGE_FORMAT.FIF_JNG: return "image/x-jng";
                case FREE_IMAGE_FORMAT.FIF_JPEG: return "image/jpeg";
                case FREE_IMAGE_FORMAT.FIF_KOALA: return "image/x-koala";
                case FREE_IMAGE_FORMAT.FIF_MNG: return "image/x-mng";
                case FREE_IMAGE_FORMAT.FIF_PBM: 
                case FREE_IMAGE_FORMAT.FIF_PBMRAW: return "image/x-portable-bitmap";
                case FREE_IMAGE_FORMAT.FIF_PCD: return "image/pcd";
                case FREE_IMAGE_FORMAT.FIF_PCX: return "image/vnd.zbrush.pcx";
                case FREE_IMAGE_FORMAT.FIF_PFM: return "image/x-pfm";
                case FREE_IMAGE_FORMAT.FIF_PGM: return "image/x-pgm";
                case FREE_IMAGE_FORMAT.FIF_PGMRAW: return "image/x-pgm-raw";
                case FREE_IMAGE_FORMAT.FIF_PICT: return "image/pict";
                case FREE_IMAGE_FORMAT.FIF_PNG: return "image/png";
                case FREE_IMAGE_FORMAT.FIF_PPM: return "image/x-portable-pixmap";
                case FREE_IMAGE_FORMAT.FIF_PSD: return "image/vnd.adobe.photoshop";
                case FREE_IMAGE_FORMAT.FIF_RAW: return "image/raw";
            }
            return null;
        }
    }
}
