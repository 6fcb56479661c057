// Replacement of FreeImageAPI: the file codecs behind FreeImage, handing on to SkiaSharp (decode PNG, JPEG, WebP, BMP, GIF;
// encode PNG, JPEG, WebP; resize) and StbImageSharp/StbImageWriteSharp (decode TGA, PSD, HDR; encode BMP, TGA, HDR); EXR by hand (ExrCodec).
using System;
using System.IO;
using System.Text;
using FreeImageAPI.Plugins;
using SkiaSharp;
using StbImageSharp;
using StbImageWriteSharp;

namespace FreeImageAPI
{
    internal static unsafe class ImageCodecs
    {
        /// <summary>Tells the format from the content; TGA, which has no signature, is recognised by its header last.</summary>
        public static FREE_IMAGE_FORMAT Sniff(byte[] d)
        {
            if (StartsWith(d, 0, 0x89, 0x50, 0x4E, 0x47))
                return FREE_IMAGE_FORMAT.FIF_PNG;
            if (StartsWith(d, 0, 0xFF, 0xD8, 0xFF))
                return FREE_IMAGE_FORMAT.FIF_JPEG;
            if (StartsWith(d, 0, (byte)'G', (byte)'I', (byte)'F', (byte)'8'))
                return FREE_IMAGE_FORMAT.FIF_GIF;
            if (StartsWith(d, 0, (byte)'B', (byte)'M'))
                return FREE_IMAGE_FORMAT.FIF_BMP;
            if (StartsWith(d, 0, (byte)'R', (byte)'I', (byte)'F', (byte)'F') && StartsWith(d, 8, (byte)'W', (byte)'E', (byte)'B', (byte)'P'))
                return PluginRepository.FIF_WEBP;
            if (StartsWith(d, 0, (byte)'8', (byte)'B', (byte)'P', (byte)'S'))
                return FREE_IMAGE_FORMAT.FIF_PSD;
            if (StartsWith(d, 0, ExrCodec.Magic))
                return FREE_IMAGE_FORMAT.FIF_EXR;
            string head = Encoding.ASCII.GetString(d, 0, Math.Min(d.Length, 10));
            if (head.StartsWith("#?RADIANCE") || head.StartsWith("#?RGBE"))
                return FREE_IMAGE_FORMAT.FIF_HDR;
            if (d.Length >= 18 && d[1] <= 1 && Array.IndexOf(new byte[] { 1, 2, 3, 9, 10, 11 }, d[2]) >= 0 &&
                Array.IndexOf(new byte[] { 8, 15, 16, 24, 32 }, d[16]) >= 0 && (d[12] | d[13]) != 0 && (d[14] | d[15]) != 0)
                return FREE_IMAGE_FORMAT.FIF_TARGA;
            return FREE_IMAGE_FORMAT.FIF_UNKNOWN;
        }

        private static bool StartsWith(byte[] d, int offset, params byte[] signature)
        {
            return d.Length >= offset + signature.Length && d.AsSpan(offset, signature.Length).SequenceEqual(signature);
        }

        /// <summary>Returns null where the codec can't read the data. 8-bit files load as 24-bit BGR or, with alpha, 32-bit BGRA; HDR as FIT_RGBF;
        /// EXR as FIT_RGBF or, with alpha, FIT_RGBAF.</summary>
        public static Dib Decode(byte[] data, FREE_IMAGE_FORMAT fif)
        {
            switch (fif)
            {
                case FREE_IMAGE_FORMAT.FIF_EXR:
                    return ExrCodec.Read(data);

                case FREE_IMAGE_FORMAT.FIF_HDR:
                {
                    ImageResultFloat image = ImageResultFloat.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlue);
                    Dib dib = new Dib(FREE_IMAGE_TYPE.FIT_RGBF, image.Width, image.Height, 96);
                    fixed (float* src = image.Data)
                        for (int y = 0; y < image.Height; y++)
                            CopyRow((byte*)(src + (long)y * image.Width * 3), 3, dib.Line(image.Height - 1 - y), 3, image.Width, 4, false);
                    return dib;
                }

                case FREE_IMAGE_FORMAT.FIF_TARGA:
                case FREE_IMAGE_FORMAT.FIF_PSD:
                {
                    ImageResult image = ImageResult.FromMemory(data, StbImageSharp.ColorComponents.RedGreenBlueAlpha);
                    // StbImageSharp reports 4 components for every PSD, so its alpha is told from the header's channel count.
                    bool alpha = fif == FREE_IMAGE_FORMAT.FIF_PSD ? (data[12] << 8 | data[13]) >= 4 :
                        image.SourceComp == StbImageSharp.ColorComponents.GreyAlpha || image.SourceComp == StbImageSharp.ColorComponents.RedGreenBlueAlpha;
                    Dib dib = new Dib(FREE_IMAGE_TYPE.FIT_BITMAP, image.Width, image.Height, alpha ? 32 : 24);
                    fixed (byte* src = image.Data)
                        for (int y = 0; y < image.Height; y++)
                            CopyRow(src + (long)y * image.Width * 4, 4, dib.Line(image.Height - 1 - y), dib.Channels, image.Width, 1, true);
                    return dib;
                }

                default:
                {
                    using SKData skData = SKData.CreateCopy(data);
                    using SKCodec codec = SKCodec.Create(skData);
                    if (codec == null)
                        return null;
                    SKImageInfo info = new SKImageInfo(codec.Info.Width, codec.Info.Height, SKColorType.Bgra8888, SKAlphaType.Unpremul);
                    using SKBitmap bitmap = new SKBitmap(info);
                    SKCodecResult result = codec.GetPixels(info, bitmap.GetPixels());
                    if (result != SKCodecResult.Success && result != SKCodecResult.IncompleteInput)
                        return null;
                    // Every image Skia decodes comes back as 24 or 32 bits; FreeImage keeps
                    // greyscale and palette images at their own depth and 16-bit PNGs as 16-bit
                    // types.
                    return FromSkia(bitmap, FREE_IMAGE_TYPE.FIT_BITMAP, codec.Info.AlphaType == SKAlphaType.Opaque ? 24 : 32);
                }
            }
        }

        /// <summary>False where the format can't be written or can't hold the bitmap's pixel type.</summary>
        public static bool Encode(Dib dib, Stream stream, FREE_IMAGE_FORMAT fif, FREE_IMAGE_SAVE_FLAGS flags)
        {
            bool isFloat = dib.Type != FREE_IMAGE_TYPE.FIT_BITMAP;
            switch (fif)
            {
                case FREE_IMAGE_FORMAT.FIF_PNG:
                {
                    if (isFloat)
                        return false;
                    // PNG_Z_NO_COMPRESSION and PNG_INTERLACED are ignored here, unlike FreeImage,
                    // which honours both.
                    int level = (int)flags & 0x0F;
                    using SKBitmap bitmap = ToSkia(dib);
                    return bitmap.PeekPixels().Encode(stream, new SKPngEncoderOptions(SKPngEncoderFilterFlags.AllFilters, level == 0 ? 6 : level));
                }

                case FREE_IMAGE_FORMAT.FIF_JPEG:
                {
                    if (isFloat)
                        return false;
                    using SKBitmap bitmap = ToSkia(dib);
                    // Subsampling is always 4:2:0, and JPEG_PROGRESSIVE and the JPEG_SUBSAMPLING
                    // flags are ignored, unlike FreeImage.
                    return bitmap.PeekPixels().Encode(stream, new SKJpegEncoderOptions(Quality(flags), SKJpegEncoderDownsample.Downsample420, SKJpegEncoderAlphaOption.Ignore));
                }

                case PluginRepository.FIF_WEBP:
                {
                    if (isFloat)
                        return false;
                    bool lossless = (flags & FREE_IMAGE_SAVE_FLAGS.WEBP_LOSSLESS) != 0;
                    using SKBitmap bitmap = ToSkia(dib);
                    SKWebpEncoderOptions options = new SKWebpEncoderOptions(lossless ? SKWebpEncoderCompression.Lossless : SKWebpEncoderCompression.Lossy, lossless ? 75 : Quality(flags));
                    return bitmap.PeekPixels().Encode(stream, options);
                }

                case FREE_IMAGE_FORMAT.FIF_BMP:
                case FREE_IMAGE_FORMAT.FIF_TARGA:
                {
                    if (isFloat)
                        return false;
                    int channels = dib.Channels;
                    byte[] pixels = new byte[dib.Width * dib.Height * channels];
                    fixed (byte* dst = pixels)
                        for (int y = 0; y < dib.Height; y++)
                            CopyRow(dib.Line(dib.Height - 1 - y), channels, dst + (long)y * dib.Width * channels, channels, dib.Width, 1, true);
                    StbImageWriteSharp.ColorComponents components = channels == 1 ? StbImageWriteSharp.ColorComponents.Grey :
                        channels == 3 ? StbImageWriteSharp.ColorComponents.RedGreenBlue : StbImageWriteSharp.ColorComponents.RedGreenBlueAlpha;
                    ImageWriter writer = new ImageWriter();
                    if (fif == FREE_IMAGE_FORMAT.FIF_BMP)
                        writer.WriteBmp(pixels, dib.Width, dib.Height, components, stream);
                    else
                        writer.WriteTga(pixels, dib.Width, dib.Height, components, stream);
                    return true;
                }

                case FREE_IMAGE_FORMAT.FIF_HDR:
                {
                    if (!isFloat)
                        return false;
                    float[] pixels = new float[dib.Width * dib.Height * 3];
                    fixed (float* dst = pixels)
                    {
                        for (int y = 0; y < dib.Height; y++)
                            CopyRow(dib.Line(dib.Height - 1 - y), dib.Channels, (byte*)(dst + (long)y * dib.Width * 3), 3, dib.Width, 4, false);
                        StbImageWrite.delegate0 write = (context, data, size) => stream.Write(new ReadOnlySpan<byte>(data, size));
                        return StbImageWrite.stbi_write_hdr_to_func(write, null, dib.Width, dib.Height, 3, dst) != 0;
                    }
                }

                case FREE_IMAGE_FORMAT.FIF_EXR:
                    ExrCodec.Write(dib, stream);
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>As FreeImage: the low 7 bits are the quality, else JPEG_QUALITYSUPERB means 100, else 75.</summary>
        private static int Quality(FREE_IMAGE_SAVE_FLAGS flags)
        {
            int quality = (int)flags & 0x7F;
            // JPEG_QUALITYNORMAL, AVERAGE and BAD give 75 here, where FreeImage maps them to 50,
            // 25 and 10.
            if (quality == 0)
                quality = (flags & FREE_IMAGE_SAVE_FLAGS.JPEG_QUALITYSUPERB) != 0 ? 100 : 75;
            return Math.Min(quality, 100);
        }

        /// <summary>Keeps the pixel type. Large downscales halve by bilinear steps first, so the final filter doesn't alias.</summary>
        public static Dib Rescale(Dib dib, int width, int height, FREE_IMAGE_FILTER filter)
        {
            SKBitmap current = ToSkia(dib);
            try
            {
                while (current.Width >= width * 2 && current.Height >= height * 2)
                    current = Resize(current, current.Width / 2, current.Height / 2, new SKSamplingOptions(SKFilterMode.Linear));
                current = Resize(current, width, height, Sampling(filter));
                return FromSkia(current, dib.Type, dib.Bpp);
            }
            finally
            {
                current.Dispose();
            }
        }

        private static SKBitmap Resize(SKBitmap source, int width, int height, SKSamplingOptions sampling)
        {
            SKBitmap result = source.Resize(new SKImageInfo(width, height, source.ColorType, source.AlphaType), sampling);
            source.Dispose();
            return result ?? throw new InvalidOperationException($"SkiaSharp could not resize to {width}x{height}");
        }

        private static SKSamplingOptions Sampling(FREE_IMAGE_FILTER filter)
        {
            switch (filter)
            {
                case FREE_IMAGE_FILTER.FILTER_BOX: return new SKSamplingOptions(SKFilterMode.Linear, SKMipmapMode.Linear);
                case FREE_IMAGE_FILTER.FILTER_BILINEAR: return new SKSamplingOptions(SKFilterMode.Linear);
                case FREE_IMAGE_FILTER.FILTER_BICUBIC:
                case FREE_IMAGE_FILTER.FILTER_BSPLINE: return new SKSamplingOptions(SKCubicResampler.Mitchell);
                // FILTER_LANCZOS3 and FILTER_CATMULLROM both use Catmull-Rom here, where FreeImage
                // uses a Lanczos kernel for the first.
                default: return new SKSamplingOptions(SKCubicResampler.CatmullRom);
            }
        }

        /// <summary>A top-down SkiaSharp copy: Gray8, Bgra8888 (opaque for 24-bit) or RgbaF32 (opaque for FIT_RGBF).</summary>
        private static SKBitmap ToSkia(Dib dib)
        {
            SKColorType colorType = dib.Type != FREE_IMAGE_TYPE.FIT_BITMAP ? SKColorType.RgbaF32 : dib.Bpp == 8 ? SKColorType.Gray8 : SKColorType.Bgra8888;
            SKAlphaType alphaType = dib.Channels == 4 ? SKAlphaType.Unpremul : SKAlphaType.Opaque;
            SKBitmap bitmap = new SKBitmap(new SKImageInfo(dib.Width, dib.Height, colorType, alphaType));
            int skChannels = colorType == SKColorType.Gray8 ? 1 : 4;
            for (int y = 0; y < dib.Height; y++)
                CopyRow(dib.Line(dib.Height - 1 - y), dib.Channels, (byte*)bitmap.GetPixels() + (long)y * bitmap.RowBytes, skChannels, dib.Width, dib.ChannelSize, false);
            return bitmap;
        }

        private static Dib FromSkia(SKBitmap bitmap, FREE_IMAGE_TYPE type, int bpp)
        {
            Dib dib = new Dib(type, bitmap.Width, bitmap.Height, bpp);
            int skChannels = bitmap.ColorType == SKColorType.Gray8 ? 1 : 4;
            for (int y = 0; y < dib.Height; y++)
                CopyRow((byte*)bitmap.GetPixels() + (long)y * bitmap.RowBytes, skChannels, dib.Line(dib.Height - 1 - y), dib.Channels, dib.Width, dib.ChannelSize, false);
            return dib;
        }

        /// <summary>Copies the channels both sides share, optionally swapping the first and third (BGR and RGB);
        /// a fourth channel the source lacks is set opaque (255 or 1f).</summary>
        private static void CopyRow(byte* src, int srcChannels, byte* dst, int dstChannels, int width, int channelSize, bool swapRB)
        {
            int shared = Math.Min(srcChannels, dstChannels) * channelSize;
            for (int x = 0; x < width; x++)
            {
                byte* s = src + x * srcChannels * channelSize;
                byte* d = dst + x * dstChannels * channelSize;
                Buffer.MemoryCopy(s, d, shared, shared);
                if (swapRB && shared >= 3 * channelSize)
                {
                    Buffer.MemoryCopy(s, d + 2 * channelSize, channelSize, channelSize);
                    Buffer.MemoryCopy(s + 2 * channelSize, d, channelSize, channelSize);
                }
                if (dstChannels == 4 && srcChannels < 4)
                {
                    if (channelSize == 4)
                        *(float*)(d + 12) = 1f;
                    else
                        d[3] = 0xFF;
                }
            }
        }
    }
}
