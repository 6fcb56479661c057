/*
 * Produces compressed texture variants for a chain of descriptors derived from one request. The
 * source bitmap is loaded and converted once to suit the requested compression. It is then
 * rescaled step by step, so each chain entry is made from the previous entry's bitmap. The chain
 * is then walked from its last entry to its first, and each entry that passes the filter is
 * encoded into a fresh temporary file and reported through the callback as it completes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BaseX;

namespace CodeX;

public static class TextureVariantGenerator
{
	public static List<ComputedVariantResult> GenerateVariants(string file, Texture2DVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
	{
		List<ComputedVariantResult> results = new List<ComputedVariantResult>();
		List<Texture2DVariantDescriptor> chain = variantDescriptor.GenerateCloudChain();
		Bitmap2D bitmap2D = Bitmap2D.Load(file);
		// Preparation uses the requested compression, not each step's; compressions not listed
		// here leave the bitmap as loaded.
		switch (variantDescriptor.TextureCompression)
		{
		case TextureCompression.RawRGBA:
			// RGB24 and ARGB32 are kept as they are, so only other formats get converted to
			// RGBA32.
			if (bitmap2D.Format != TextureFormat.RGBA32 && bitmap2D.Format != TextureFormat.RGB24 && bitmap2D.Format != TextureFormat.ARGB32)
			{
				bitmap2D = bitmap2D.ConvertTo(TextureFormat.RGBA32);
			}
			break;
		case TextureCompression.RawRGBAHalf:
			if (bitmap2D.Format != TextureFormat.RGBAHalf)
			{
				bitmap2D = bitmap2D.ConvertTo(TextureFormat.RGBAHalf);
			}
			break;
		case TextureCompression.BC3nm_Crunched:
		case TextureCompression.BC3nm_LZMA:
			// Formats without alpha support are converted to RGBA32 before PackNormalMap runs.
			if (!bitmap2D.Format.SupportsAlpha())
			{
				bitmap2D = bitmap2D.ConvertTo(TextureFormat.RGBA32);
			}
			bitmap2D.PackNormalMap();
			break;
		case TextureCompression.BC1_Crunched:
		case TextureCompression.BC3_Crunched:
			break;
		}
		List<Bitmap2D> chainBitmaps = new List<Bitmap2D>();
		foreach (Texture2DVariantDescriptor item in chain)
		{
			// Each rescale starts from the previous step's bitmap, so chain order matters;
			// keepOriginal is false.
			bitmap2D = bitmap2D.GetRescaled(new int2(item.Width, item.Height), item.MipMaps, keepOriginal: false, item.Filtering);
			chainBitmaps.Add(bitmap2D);
		}
		// Walking backwards means the results and callbacks arrive in reverse chain order.
		for (int i = chain.Count - 1; i >= 0; i--)
		{
			Texture2DVariantDescriptor stepDescriptor = chain[i];
			Bitmap2D stepBitmap = chainBitmaps[i];
			if (variantFilter == null || variantFilter(stepDescriptor.VariantIdentifier))
			{
				// A GUID name avoids collisions in the shared temp folder; the raw formats append
				// an extension below, and the result reports the extended path.
				string path = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
				switch (stepDescriptor.TextureCompression)
				{
				case TextureCompression.BC1_Crunched:
					// A failed crunch throws, after the callbacks for earlier steps have already
					// fired and their files have been written.
					if (!stepBitmap.CrunchCompress(path, TextureFormat.BC1, normalMap: false, maxThreads))
					{
						throw new Exception("Could not compress with BC1. Bitmap: " + stepBitmap.ToString());
					}
					break;
				case TextureCompression.BC3_Crunched:
					if (!stepBitmap.CrunchCompress(path, TextureFormat.BC3, normalMap: false, maxThreads))
					{
						throw new Exception("Could not compress with BC3. Bitmap: " + stepBitmap.ToString());
					}
					break;
				case TextureCompression.BC3nm_Crunched:
					if (!stepBitmap.CrunchCompress(path, TextureFormat.BC3, normalMap: true, maxThreads))
					{
						throw new Exception("Could not compress with BC3. Bitmap: " + stepBitmap.ToString());
					}
					break;
				case TextureCompression.ETC2_RGB_Crunched:
					if (!stepBitmap.CrunchCompress(path, TextureFormat.ETC2_RGB, normalMap: false, maxThreads))
					{
						throw new Exception("Could not compress with ETC2_RGB. Bitmap: " + stepBitmap.ToString());
					}
					break;
				case TextureCompression.ETC2_RGBA8_Crunched:
					if (!stepBitmap.CrunchCompress(path, TextureFormat.ETC2_RGBA8, normalMap: false, maxThreads))
					{
						throw new Exception("Could not compress with ETC2_RGBA8. Bitmap: " + stepBitmap.ToString());
					}
					break;
				case TextureCompression.BC1_LZMA:
				case TextureCompression.BC3_LZMA:
				case TextureCompression.BC3nm_LZMA:
				case TextureCompression.BC4_LZMA:
				case TextureCompression.BC6H_LZMA:
				case TextureCompression.BC7_LZMA:
				case TextureCompression.ETC2_RGB_LZMA:
				case TextureCompression.ETC2_RGBA8_LZMA:
				case TextureCompression.ASTC_4x4_LZMA:
				case TextureCompression.ASTC_5x5_LZMA:
				case TextureCompression.ASTC_6x6_LZMA:
				case TextureCompression.ASTC_8x8_LZMA:
				case TextureCompression.ASTC_10x10_LZMA:
				case TextureCompression.ASTC_12x12_LZMA:
				{
					// If the format cannot be block compressed, the result is still reported but
					// with a null path. Quality is scaled by 0.01, so 75 becomes 0.75.
					TextureFormat textureFormat = stepDescriptor.TextureCompression.ToFormat(null, false);
					if (Bitmap2D.SupportsBlockCompression(textureFormat))
					{
						stepBitmap.BlockCompress(textureFormat, stepDescriptor.CompressionQuality * 0.01f, maxThreads).SaveRaw(path, RawBitmapEncoding.LZMA);
					}
					else
					{
						path = null;
					}
					break;
				}
				case TextureCompression.RawRGBA:
					path += ".webp";
					stepBitmap.Save(path, 200);
					break;
				case TextureCompression.RawRGBAHalf:
					path += ".exr";
					stepBitmap.Save(path, 85);
					break;
				// Any compression not listed above throws.
				default:
					throw new Exception("Invalid texture compression: " + stepDescriptor.TextureCompression);
				}
				ComputedVariantResult result = new ComputedVariantResult(stepDescriptor.VariantIdentifier, path);
				// Drops the reference to this step's bitmap once it has been encoded.
				chainBitmaps[i] = null;
				results.Add(result);
				variantGenerated?.Invoke(result);
			}
		}
		return results;
	}
}
