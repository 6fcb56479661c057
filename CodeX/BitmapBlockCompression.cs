/*
 * Bridges texture buffers to the Compressonator native library for block compression. Callers
 * check availability, convert the source to RGBA32 or RGBAHalf when
 * NeedsToConvertForBlockCompression asks for it, and then pass matching lists of per-mip source
 * and target buffers. BlockCompress compresses each pair in one native call.
 */
using System;
using System.Collections.Generic;
using Compressonator.NET;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// One mip level of one element (a cube face, for example), with its pixel size and the slice
	/// of raw bytes that holds it.
	/// </summary>
	public readonly struct MipMapBuffer
	{
		public readonly int2 size;

		public readonly int face;

		public readonly Memory<byte> buffer;

		public MipMapBuffer(int2 size, int face, Memory<byte> buffer)
		{
			this.size = size;
			this.face = face;
			this.buffer = buffer;
		}
	}
	public static class BitmapBlockCompression
	{
		/// <summary>
		/// Ignores targetFormat and reports only whether the native library is available.
		/// </summary>
		public static bool SupportsBlockCompression(TextureFormat targetFormat)
		{
			return SDK_NativeMethods.IsSupported;
		}

		/// <summary>
		/// Rewrites sourceFormat to the input format the compressor expects, and returns true when
		/// a conversion is needed. For example, an RGB24 source for an LDR target becomes RGBA32
		/// and returns true, and an RGBAHalf source for an HDR target returns false.
		/// </summary>
		public static bool NeedsToConvertForBlockCompression(ref TextureFormat sourceFormat, TextureFormat targetFormat)
		{
			if (targetFormat.IsHDR())
			{
				if (sourceFormat != TextureFormat.RGBAHalf)
				{
					sourceFormat = TextureFormat.RGBAHalf;
					return true;
				}
			}
			else if (sourceFormat != TextureFormat.RGBA32)
			{
				sourceFormat = TextureFormat.RGBA32;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Pairs source and target buffers by index, so targetBuffers needs at least as many
		/// entries, laid out for the same sizes. Any native error throws, and pairs after the
		/// failing one are not processed.
		/// </summary>
		public unsafe static void BlockCompress(List<MipMapBuffer> sourceBuffers, List<MipMapBuffer> targetBuffers, TextureFormat sourceFormat, TextureFormat targetFormat, float quality = 0.5f, int maxThreads = 0)
		{
			if (ToCompressonator(targetFormat) == CMP_FORMAT.Unknown)
			{
				throw new ArgumentException("Unsupported target CMP format: " + targetFormat);
			}
			CMP_CompressOptions options = new CMP_CompressOptions();
			options.quality = quality;
			// Negative thread counts are clamped to 0.
			options.numThreads = (uint)MathX.Max(0, maxThreads);
			double bitsPerPixel = sourceFormat.GetBitsPerPixel();
			for (int i = 0; i < sourceBuffers.Count; i++)
			{
				int2 size = sourceBuffers[i].size;
				Memory<byte> sourceBuffer = sourceBuffers[i].buffer;
				Memory<byte> targetBuffer = targetBuffers[i].buffer;
				CMP_Texture source = new CMP_Texture();
				source.width = (uint)size.x;
				source.height = (uint)size.y;
				// Row pitch in bytes comes from the width and the source bits per pixel. For
				// example, 256 pixels at 32 bits is 8192 bits, or 1024 bytes.
				source.pitch = (uint)MathX.BitsToBytes((double)size.x * bitsPerPixel);
				source.format = ToCompressonator(sourceFormat);
				source.CalculateDataSize();
				CMP_Texture target = new CMP_Texture();
				target.width = source.width;
				target.height = source.height;
				target.pitch = source.pitch;
				target.format = ToCompressonator(targetFormat);
				// The ASTC formats all share a single Compressonator format, so the block
				// footprint must be given separately.
				if (target.format == CMP_FORMAT.ASTC)
				{
					int2 blockSize = targetFormat.BlockSize();
					target.blockWidth = (byte)blockSize.x;
					target.blockHeight = (byte)blockSize.y;
					target.blockDepth = 1;
				}
				target.CalculateDataSize();
				// Both spans stay pinned for the length of the native call, so the raw pointers
				// remain valid while Compressonator reads and writes them.
				fixed (byte* sourcePtr = &sourceBuffer.Span.GetPinnableReference())
				{
					fixed (byte* targetPtr = &targetBuffer.Span.GetPinnableReference())
					{
						source.data = new IntPtr(sourcePtr);
						target.data = new IntPtr(targetPtr);
						CMP_ERROR error = SDK_NativeMethods.CMP_ConvertTexture(source, target, options, IntPtr.Zero);
						if (error != 0)
						{
							throw new Exception("Conversion error: " + error);
						}
					}
				}
			}
		}

		/// <summary>
		/// Both RGBA and ARGB half and float layouts map to the ARGB Compressonator formats. Any
		/// format not listed maps to Unknown, which BlockCompress rejects as a target.
		/// </summary>
		private static CMP_FORMAT ToCompressonator(TextureFormat format)
		{
			return format switch
			{
				TextureFormat.RGB24 => CMP_FORMAT.RGB_888, 
				TextureFormat.RGBA32 => CMP_FORMAT.RGBA_8888, 
				TextureFormat.ARGB32 => CMP_FORMAT.ARGB_8888, 
				TextureFormat.BGRA32 => CMP_FORMAT.BGRA_8888, 
				TextureFormat.RGBAHalf => CMP_FORMAT.ARGB_16F, 
				TextureFormat.ARGBHalf => CMP_FORMAT.ARGB_16F, 
				TextureFormat.RGBAFloat => CMP_FORMAT.ARGB_32F, 
				TextureFormat.ARGBFloat => CMP_FORMAT.ARGB_32F, 
				TextureFormat.BC1 => CMP_FORMAT.BC1, 
				TextureFormat.BC2 => CMP_FORMAT.BC2, 
				TextureFormat.BC3 => CMP_FORMAT.BC3, 
				TextureFormat.BC4 => CMP_FORMAT.BC4, 
				TextureFormat.BC5 => CMP_FORMAT.BC5, 
				TextureFormat.BC6H => CMP_FORMAT.BC6H, 
				TextureFormat.BC7 => CMP_FORMAT.BC7, 
				TextureFormat.ETC2_RGB => CMP_FORMAT.ETC2_RGB, 
				TextureFormat.ETC2_RGBA1 => CMP_FORMAT.ETC2_RGBA1, 
				TextureFormat.ETC2_RGBA8 => CMP_FORMAT.ETC2_RGBA, 
				TextureFormat.ASTC_4x4 => CMP_FORMAT.ASTC, 
				TextureFormat.ASTC_5x5 => CMP_FORMAT.ASTC, 
				TextureFormat.ASTC_6x6 => CMP_FORMAT.ASTC, 
				TextureFormat.ASTC_8x8 => CMP_FORMAT.ASTC, 
				TextureFormat.ASTC_10x10 => CMP_FORMAT.ASTC, 
				TextureFormat.ASTC_12x12 => CMP_FORMAT.ASTC, 
				_ => CMP_FORMAT.Unknown, 
			};
		}
	}
}
