/*
 * These are per-format facts for TextureFormat: block compression, HDR range, alpha support,
 * color32 preference, bits per pixel and block size. Several checks compare enum values by order
 * rather than listing formats. So block formats must stay last and the one-byte-a-channel formats
 * must stay together from Alpha8 to BGRA32. GetBitsPerPixel relies on BlockSize for the 16-byte
 * block formats.
 */
using System;
using BaseX;

namespace CodeX
{
	public static class TextureFormatExtensions
	{
		public static bool IsBlockCompressed(this TextureFormat format)
		{
			// Every value from BC1 onward counts as block compressed, so a new uncompressed format
			// placed after the ASTC entries would be misreported.
			return format >= TextureFormat.BC1;
		}

		public static bool IsHDR(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf:
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat:
				case TextureFormat.BC6H:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Unknown is reported as having no alpha.
		/// </summary>
		public static bool SupportsAlpha(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.RGB24:
				case TextureFormat.BC1:
				case TextureFormat.BC4:
				case TextureFormat.BC5:
				case TextureFormat.BC6H:
				case TextureFormat.ETC2_RGB:
				case TextureFormat.Unknown:
					return false;
				default:
					return true;
			}
		}

		/// <summary>
		/// Formats with one byte a channel, read and written fastest as color32.
		/// </summary>
		public static bool PreferColor32(this TextureFormat format)
		{
			// This range test includes RGB24 and ARGB32, as well as any value inserted between
			// Alpha8 and BGRA32.
			return format >= TextureFormat.Alpha8 && format <= TextureFormat.BGRA32;
		}

		/// <summary>
		/// Block formats give their average, e.g. BC1 packs a 4x4 block in 8 bytes: 4 bits a pixel.
		/// </summary>
		public static double GetBitsPerPixel(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.Alpha8: return 8;
				case TextureFormat.RGB24: return 24;
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32: return 32;
				case TextureFormat.RGBAHalf:
				case TextureFormat.ARGBHalf: return 64;
				case TextureFormat.RGBAFloat:
				case TextureFormat.ARGBFloat: return 128;
				case TextureFormat.BC1:
				case TextureFormat.BC4:
				case TextureFormat.ETC2_RGB:
				case TextureFormat.ETC2_RGBA1: return 4;
				case TextureFormat.Unknown: return 0;
				default:
					// 16 bytes a block
					int2 block = format.BlockSize();
					// For a 16-byte block, ASTC_6x6 gives 128 / 36, about 3.56 bits, and BC3 or
					// BC7 at 4x4 give 8.
					return 128.0 / (block.x * block.y);
			}
		}

		public static int2 BlockSize(this TextureFormat format)
		{
			switch (format)
			{
				case TextureFormat.ASTC_5x5: return new int2(5, 5);
				case TextureFormat.ASTC_6x6: return new int2(6, 6);
				case TextureFormat.ASTC_8x8: return new int2(8, 8);
				case TextureFormat.ASTC_10x10: return new int2(10, 10);
				case TextureFormat.ASTC_12x12: return new int2(12, 12);
				// ASTC_4x4 and all BC and ETC2 formats fall here as 4x4. Non-block formats get
				// 1x1, one pixel per block.
				default: return format.IsBlockCompressed() ? new int2(4, 4) : new int2(1, 1);
			}
		}
	}
}
