// Replacement of Compressonator.NET's SDK_NativeMethods, handing on to BCnEncoder.Net 2.3.0 for
// BC1-BC7. ETC2 and ASTC, which BCnEncoder lacks, fail with CMP_ERR_UNSUPPORTED_DEST_FORMAT.
using System;
using BCnEncoder.Encoder;
using BCnEncoder.Shared;
using CommunityToolkit.HighPerformance;

namespace Compressonator.NET
{
	public static class SDK_NativeMethods
	{
		public static bool IsSupported => true;

		/// <summary>
		/// The feedback argument is ignored, so no progress is reported during the conversion,
		/// unlike Compressonator, which calls the given feedback procedure as it works.
		/// </summary>
		public static unsafe CMP_ERROR CMP_ConvertTexture(CMP_Texture source, CMP_Texture target, CMP_CompressOptions options, IntPtr feedback)
		{
			if (source.data == IntPtr.Zero || source.width == 0 || source.height == 0)
				return CMP_ERROR.CMP_ERR_INVALID_SOURCE_TEXTURE;
			if (target.data == IntPtr.Zero || target.width != source.width || target.height != source.height)
				return CMP_ERROR.CMP_ERR_INVALID_DEST_TEXTURE;

			CompressionFormat format;
			switch (target.format)
			{
				case CMP_FORMAT.BC1: format = CompressionFormat.Bc1; break;
				case CMP_FORMAT.BC2: format = CompressionFormat.Bc2; break;
				case CMP_FORMAT.BC3: format = CompressionFormat.Bc3; break;
				case CMP_FORMAT.BC4: format = CompressionFormat.Bc4; break;
				case CMP_FORMAT.BC5: format = CompressionFormat.Bc5; break;
				case CMP_FORMAT.BC6H: format = CompressionFormat.Bc6U; break;
				case CMP_FORMAT.BC7: format = CompressionFormat.Bc7; break;
				default: return CMP_ERROR.CMP_ERR_UNSUPPORTED_DEST_FORMAT;
			}

			var encoder = new BcEncoder(format);
			encoder.OutputOptions.GenerateMipMaps = false;
			encoder.OutputOptions.Quality = options.quality < 0.34f ? CompressionQuality.Fast
				: options.quality < 0.67f ? CompressionQuality.Balanced : CompressionQuality.BestQuality;
			encoder.Options.IsParallel = options.numThreads != 1;
			if (options.numThreads > 1)
				encoder.Options.TaskCount = (int)options.numThreads;

			int width = (int)source.width, height = (int)source.height;
			var input = new ReadOnlySpan<byte>((void*)source.data, (int)(source.pitch * source.height));
			byte[] result;
			try
			{
				if (format == CompressionFormat.Bc6U)
				{
					if (source.format != CMP_FORMAT.ARGB_16F && source.format != CMP_FORMAT.ARGB_32F)
						return CMP_ERROR.CMP_ERR_UNSUPPORTED_SOURCE_FORMAT;
					result = encoder.EncodeToRawBytesHdr(ReadFloatPixels(source, input).AsMemory().AsMemory2D(height, width), 0, out _, out _);
				}
				else
				{
					PixelFormat pixelFormat;
					switch (source.format)
					{
						case CMP_FORMAT.RGBA_8888: pixelFormat = PixelFormat.Rgba32; break;
						case CMP_FORMAT.BGRA_8888: pixelFormat = PixelFormat.Bgra32; break;
						case CMP_FORMAT.ARGB_8888: pixelFormat = PixelFormat.Argb32; break;
						case CMP_FORMAT.RGB_888: pixelFormat = PixelFormat.Rgb24; break;
						default: return CMP_ERROR.CMP_ERR_UNSUPPORTED_SOURCE_FORMAT;
					}
					result = encoder.EncodeToRawBytes(input, width, height, pixelFormat, 0, out _, out _);
				}
			}
			catch (Exception)
			{
				return CMP_ERROR.CMP_ERR_GENERIC;
			}

			target.CalculateDataSize();
			if (result.Length != target.dataSize)
				return CMP_ERROR.CMP_ERR_GENERIC;
			result.AsSpan().CopyTo(new Span<byte>((void*)target.data, result.Length));
			return CMP_ERROR.CMP_OK;
		}

		/// <summary>
		/// The 16F and 32F formats hold R, G, B, A in memory order; alpha is dropped for BC6H.
		/// </summary>
		private static ColorRgbFloat[] ReadFloatPixels(CMP_Texture source, ReadOnlySpan<byte> input)
		{
			var pixels = new ColorRgbFloat[source.width * source.height];
			bool half = source.format == CMP_FORMAT.ARGB_16F;
			int size = half ? 2 : 4;
			for (int i = 0; i < pixels.Length; i++)
			{
				float r, g, b;
				int o = i * size * 4;
				if (half)
				{
					r = (float)BitConverter.ToHalf(input.Slice(o, 2));
					g = (float)BitConverter.ToHalf(input.Slice(o + 2, 2));
					b = (float)BitConverter.ToHalf(input.Slice(o + 4, 2));
				}
				else
				{
					r = BitConverter.ToSingle(input.Slice(o, 4));
					g = BitConverter.ToSingle(input.Slice(o + 4, 4));
					b = BitConverter.ToSingle(input.Slice(o + 8, 4));
				}
				pixels[i] = new ColorRgbFloat(r, g, b);
			}
			return pixels;
		}
	}
}
