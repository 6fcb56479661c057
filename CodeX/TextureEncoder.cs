/*
 * Writes native FreeImage bitmaps to files or streams and converts images between formats. The
 * Encode overloads chain from raw pixel bytes to a FIBITMAP, then to a file, then to a stream; the
 * format comes from the extension via TextureDecoder.DetectFormat, and the save flags come from
 * the quality value and the format. The ConvertTo methods load any readable image, pass the handle
 * through EnsureNonHDR, Ensure24BPP and Rescale as the target needs, save it and unload it. Those
 * helpers return the handle to keep using and, by default, unload the one they replaced.
 */
using BaseX;
using System;
using System.IO;
using FreeImageAPI;

namespace CodeX
{
    public static class TextureEncoder
    {
        /// <summary>
        /// Substring(1) strips the dot, so a path with no extension throws here; File.Create
        /// creates or truncates the target before the inner overload checks the format.
        /// </summary>
        public static bool Encode(FIBITMAP dib, string file, int quality = 85, bool preserveColorInAlpha = true)
        {
            string extension = Path.GetExtension(file).Substring(1).ToLower();

            using(var stream = File.Create(file))
                return Encode(dib, stream, extension, quality, preserveColorInAlpha);
        }

        public static bool Encode(FIBITMAP dib, Stream stream, string extension, int quality = 85, bool preserveColorInAlpha = true)
        {
            // Kept to tell whether format conversion made a new bitmap owned by this method; the
            // caller's handle is never unloaded here.
            FIBITMAP originalDIB = dib;

            FREE_IMAGE_FORMAT format = TextureDecoder.DetectFormat(extension);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("Invalid File Format");

            // Values above 100 request the forced mode before clamping to 1..101, so 150 sets
            // forceQuality and becomes 101, and 0 becomes 1; the number is then used directly as
            // save flags.
            bool forceQuality = quality > 100;
            quality = MathX.Clamp(quality, 1, 101);
            FREE_IMAGE_SAVE_FLAGS flags = (FREE_IMAGE_SAVE_FLAGS)quality;

            switch (format)
            {
                case FREE_IMAGE_FORMAT.FIF_JPEG:
                case FREE_IMAGE_FORMAT.FIF_J2K:
                case FREE_IMAGE_FORMAT.FIF_JP2:
                    // unloadOld is false so the caller's bitmap survives; JPEG and JPEG 2000
                    // output is tone-mapped from float and reduced to 24 bits, dropping alpha.
                    dib = TextureEncoder.EnsureNonHDR(dib, unloadOld: false);
                    dib = TextureEncoder.Ensure24BPP(dib, unloadOld: false);
                    break;

                case FREE_IMAGE_FORMAT.FIF_PNG:
                    // PNG and EXR ignore quality and use fixed compression flags.
                    flags = FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION;
                    break;

                case FREE_IMAGE_FORMAT.FIF_EXR:
                    flags = FREE_IMAGE_SAVE_FLAGS.EXR_ZIP;
                    break;

                default:
                    // WebP keeps the numeric quality as flags unless forced quality replaces it
                    // with lossless mode; any other format saves with default flags.
                    if (extension == "webp")
                    {
                        // Forcing 'high quality' uses lossless webp
                        if (forceQuality)
                            flags = FREE_IMAGE_SAVE_FLAGS.WEBP_LOSSLESS;

                        // Conditions for preserving color info in transparent pixels (for crunch textures)
                        if (preserveColorInAlpha)
                            flags |= FREE_IMAGE_SAVE_FLAGS.WEBP_EXACT;
                    }
                    else
                        flags = 0;
                    break;
            }

            // Saves the possibly converted bitmap; a bitmap created by conversion is freed right
            // after, whether or not saving succeeded.
            bool encoded = FreeImage.SaveToStream(dib, stream, format, flags);

            if (originalDIB != dib)
                FreeImage.Unload(dib);

            // Failure is logged and reported through the return value rather than thrown.
            if(!encoded)
            {
                UniLog.Warning("Error encoding texture. Format: " + format + ", Quality: " + quality + ", DIB: " + dib);
            }
            return encoded;
        }

        public static bool Encode(byte[] data, int width, int height, int channels, string outputFile, int quality = 75, bool preserveColorInAlpha = true)
        {
            // Rows are packed with no padding: pitch is width times channels and bit depth is
            // channels times 8, so 256 pixels of 4 channels give a 1024-byte pitch at 32 bits;
            // zero color masks and false for top-down are passed as given.
            FIBITMAP imgData = FreeImage.ConvertFromRawBits(data, width, height, width * channels, (uint)(channels * 8), 0, 0, 0, false);
            TextureDecoder.DibLoaded(imgData);

            if (imgData.IsNull)
            {
                UniLog.Warning(string.Format("ConverFromRawBits returned null: data.Length {0}, width: {1}, height: {2}, channels: {3}", data?.Length, width, height, channels));
                return false;
            }

            // The try/finally frees this temporary bitmap even if encoding throws, because the
            // file overload never unloads its input.
            try
            {
                return Encode(imgData, outputFile, quality, preserveColorInAlpha);
            }
            finally
            {
                TextureDecoder.UnloadDib(imgData);
            }
        }

        public static void ConvertToPNG(string inputFile, string outputFile, int maxSize = -1)
        {
            // Each path overload only opens the input file, delegates to its stream version and
            // closes the file afterwards.
            using (FileStream stream = File.OpenRead(inputFile))
                ConvertToPNG(stream, outputFile, maxSize);
        }

        public static void ConvertToJPG(string inputFile, string outputFile, int maxSize = -1)
        {
            using (FileStream stream = File.OpenRead(inputFile))
                ConvertToJPG(stream, outputFile, maxSize);
        }

        public static void ConvertToWEBP(string inputFile, string outputFile, int maxSize = -1, int quality = 80)
        {
            using (FileStream stream = File.OpenRead(inputFile))
                ConvertToWEBP(stream, outputFile, maxSize, quality);
        }

        public static void ConvertToEXR(string inputFile, string outputFile, int maxSize = -1)
        {
            using (FileStream stream = File.OpenRead(inputFile))
                ConvertToEXR(stream, outputFile, maxSize);
        }

        /// <summary>
        /// Converts any supported image to PNG and writes to outputFile
        /// </summary>
        public static void ConvertToPNG(Stream data, string outputFile, int maxSize = -1)
        {
            FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            // Loads with auto-detection; an undetected format throws before any output file is
            // created.
            FIBITMAP imgData = FreeImage.LoadFromStream(data, ref format);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("Couldn't decode the image data");

            TextureDecoder.DibLoaded(imgData);

            // Ensure PNG isnt HDR.
            imgData = EnsureNonHDR(imgData);

            // Downsize if needed
            imgData = Rescale(imgData, maxSize);

            // Each step before this may replace imgData and unload the previous handle, so only
            // the final handle is saved and then unloaded.
            using (FileStream stream = File.Create(outputFile))
                FreeImage.SaveToStream(imgData, stream, FREE_IMAGE_FORMAT.FIF_PNG, FREE_IMAGE_SAVE_FLAGS.PNG_Z_BEST_COMPRESSION);

            TextureDecoder.UnloadDib(imgData);
        }

        public static void ConvertToEXR(Stream data, string outputFile, int maxSize = -1)
        {
            FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            FIBITMAP imgData = FreeImage.LoadFromStream(data, ref format);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("Couldn't decode the image data");

            TextureDecoder.DibLoaded(imgData);

            // Downsize if needed
            imgData = Rescale(imgData, maxSize);

            // EXR output skips tone mapping, so floating-point images keep their range, and it
            // saves with ZIP compression.
            using(FileStream stream = File.Create(outputFile))
                FreeImage.SaveToStream(imgData, stream, FREE_IMAGE_FORMAT.FIF_EXR, FREE_IMAGE_SAVE_FLAGS.EXR_ZIP);

            TextureDecoder.UnloadDib(imgData);
        }

        /// <summary>
        /// Only the float RGB and RGBA types are tone-mapped, with the Drago operator; any other
        /// type returns the same handle untouched. Passing unloadOld false keeps the input alive,
        /// as Encode does.
        /// </summary>
        public static FIBITMAP EnsureNonHDR(FIBITMAP dib, bool unloadOld = true)
        {
            FREE_IMAGE_TYPE imageType = FreeImage.GetImageType(dib);
            if (imageType == FREE_IMAGE_TYPE.FIT_RGBF || imageType == FREE_IMAGE_TYPE.FIT_RGBAF)
            {
                FIBITMAP converted = FreeImage.ToneMapping(dib, FREE_IMAGE_TMO.FITMO_DRAGO03, 0d, 0d);
                if (unloadOld)
                    FreeImage.Unload(dib);

                return converted;
            }

            return dib;
        }

        public static FIBITMAP Ensure24BPP(FIBITMAP dib, bool unloadOld = true)
        {
            // Checks for transparency and BPP of the image
            if (FreeImage.IsTransparent(dib) || FreeImage.GetBPP(dib) > 24)
            {
                // Runs when the image is transparent or above 24 bits per pixel, so a 32-bit RGBA
                // image comes back as 24-bit without alpha.
                FIBITMAP temp = FreeImage.ConvertTo24Bits(dib);
                if (unloadOld)
                    FreeImage.Unload(dib);

                return temp;
            }
            return dib;
        }

        public static FIBITMAP Rescale(FIBITMAP dib, int maxSize = -1)
        {
            // A maxSize of zero or less, including the default -1, disables scaling.
            if (maxSize > 0)
            {
                uint w = FreeImage.GetWidth(dib), h = FreeImage.GetHeight(dib);
                int size = MathX.Max((int)w, (int)h);
                if (size > maxSize)
                {
                    // Scales the longer side down to maxSize and keeps the aspect ratio,
                    // truncating: 4096x2048 with maxSize 1024 gives ratio 0.25 and 1024x512.
                    double ratio = maxSize / (double)size;
                    w = (uint)((int)w * ratio);
                    h = (uint)((int)h * ratio);

                    FIBITMAP temp = FreeImage.Rescale(dib, (int)w, (int)h, FREE_IMAGE_FILTER.FILTER_LANCZOS3);

                    TextureDecoder.DibLoaded(temp);

                    // The input handle is unloaded whenever a scaled copy is made, with no option
                    // to keep it, so callers must switch to the returned handle.
                    TextureDecoder.UnloadDib(dib);
                    dib = temp;
                }
            }
            return dib;
        }

        public static void ConvertToJPG(Stream data, string outputFile, int maxSize = -1)
        {
            FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            FIBITMAP imgData = FreeImage.LoadFromStream(data, ref format);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("Couldn't decode the image data");

            TextureDecoder.DibLoaded(imgData);

            // Ensure JPEG isnt HDR.
            imgData = EnsureNonHDR(imgData);
            // JPEG holds no alpha, so after tone mapping the image is also reduced to 24 bits, and
            // only then resized.
            imgData = Ensure24BPP(imgData);

            // Downsize if needed
            imgData = Rescale(imgData, maxSize);

            using (FileStream stream = File.Create(outputFile))
                FreeImage.SaveToStream(imgData, stream, FREE_IMAGE_FORMAT.FIF_JPEG, FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYSUPERB);

            TextureDecoder.UnloadDib(imgData);
        }

        public static void ConvertToWEBP(Stream data, string outputFile, int maxSize = -1, int quality = 80)
        {
            FREE_IMAGE_FORMAT format = FREE_IMAGE_FORMAT.FIF_UNKNOWN;
            FIBITMAP imgData = FreeImage.LoadFromStream(data, ref format);
            if (format == FREE_IMAGE_FORMAT.FIF_UNKNOWN)
                throw new Exception("Couldn't decode the image data");

            TextureDecoder.DibLoaded(imgData);

            // Ensure WEBP isnt HDR.
            imgData = EnsureNonHDR(imgData);

            // No 24-bit reduction here, so alpha survives into the WebP output.
            imgData = Rescale(imgData, maxSize);

            using (FileStream stream = File.Create(outputFile))
                FreeImage.SaveToStream(imgData, stream, FreeImage.GetFIFFromFormat("webp"), (FREE_IMAGE_SAVE_FLAGS)quality);

            TextureDecoder.UnloadDib(imgData);
        }
    }
}
