using System;
using Newtonsoft.Json;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;

namespace CodeX
{
	/// <summary>
	/// Helpers that map texture compression modes to the pixel formats they are encoded from.
	/// </summary>
	public static class TextureCompressionExtensions
	{
		/// <summary>
		/// Determines if the compression format is a raw (CPU-readable) compression format.
		/// </summary>
		/// <param name="compression">The texture compression format.</param>
		/// <returns>Whether the texture compression format is raw.</returns>
		public static bool IsRaw(this TextureCompression compression)
		{
			switch(compression)
			{
				case TextureCompression.RawRGBA:
				case TextureCompression.RawRGBAHalf:
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// Determines the target texture format to which the input image should be converted, based on the target texture compression.
		/// </summary>
		/// <param name="compression">The texture compression format.</param>
		/// <param name="metadata">The image metadata, of the input image being encoded. If this is null, threeChannelSupported is ignored.</param>
		/// <param name="threeChannelSupported">Whether lossless three-channel formats are supported (RawRGBA only).</param>
		/// <returns>The target texture format.</returns>
		/// <exception cref="Exception">When an invalid or unsupported texture format is passed in.</exception>
		public static TextureFormat ToFormat(this TextureCompression compression, ImageMetadataBase metadata = null, bool threeChannelSupported = false)
		{
			switch (compression)
			{
				// DXT
				case TextureCompression.BC1_Crunched:
				// Crunched and LZMA modes map to the same block format; they differ only in how
				// that format is packed.
				case TextureCompression.BC1_LZMA:
					return TextureFormat.BC1;
				case TextureCompression.BC3_Crunched:
				case TextureCompression.BC3nm_Crunched:
				case TextureCompression.BC3_LZMA:
				case TextureCompression.BC3nm_LZMA:
					return TextureFormat.BC3;
				case TextureCompression.BC4_LZMA:
					return TextureFormat.BC4;
				case TextureCompression.BC6H_LZMA:
					return TextureFormat.BC6H;
				case TextureCompression.BC7_LZMA:
					return TextureFormat.BC7;

				// ETC2
				case TextureCompression.ETC2_RGB_Crunched:
				case TextureCompression.ETC2_RGB_LZMA:
					return TextureFormat.ETC2_RGB;
				case TextureCompression.ETC2_RGBA8_Crunched:
				case TextureCompression.ETC2_RGBA8_LZMA:
					return TextureFormat.ETC2_RGBA8;

				// ASTC
				case TextureCompression.ASTC_4x4_LZMA:
					return TextureFormat.ASTC_4x4;
				case TextureCompression.ASTC_5x5_LZMA:
					return TextureFormat.ASTC_5x5;
				case TextureCompression.ASTC_6x6_LZMA:
					return TextureFormat.ASTC_6x6;
				case TextureCompression.ASTC_8x8_LZMA:
					return TextureFormat.ASTC_8x8;
				case TextureCompression.ASTC_10x10_LZMA:
					return TextureFormat.ASTC_10x10;
				case TextureCompression.ASTC_12x12_LZMA:
					return TextureFormat.ASTC_12x12;

				case TextureCompression.RawRGBA:
					// RGB24 is chosen only when metadata is present, reports no alpha, and the
					// caller supports three channels; otherwise RawRGBA stays four-channel.
					if (metadata != null && metadata.AlphaData == AlphaChannelData.NoAlpha && threeChannelSupported)
					{
						return TextureFormat.RGB24;
					}
					return TextureFormat.RGBA32;
				case TextureCompression.RawRGBAHalf:
					return TextureFormat.RGBAHalf;
				default:
					throw new Exception("Invalid compression format: " + compression.ToString());
			}
		}
	}
}
