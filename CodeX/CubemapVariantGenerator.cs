using System;
using System.Collections.Generic;
using System.IO;

namespace CodeX
{
	/// <summary>
	/// Builds one output file per descriptor in the cloud chain of a cubemap descriptor,
	/// compressing each extracted mip level to the format that descriptor asks for.
	/// </summary>
	public static class CubemapVariantGenerator
	{
		public static List<ComputedVariantResult> GenerateVariants(string file, CubemapVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
		{
			List<ComputedVariantResult> results = new List<ComputedVariantResult>();
			// The chain is read before the source is loaded, so an unusable descriptor fails
			// without touching the file.
			List<CubemapVariantDescriptor> sortedDescriptors = variantDescriptor.GenerateCloudChain();

			var sourceCubemap = BitmapCube.Load(file);

			// If we need mipmaps the source doesn't have, error out.
			if (variantDescriptor.MipMaps && !sourceCubemap.HasMipMaps)
			{
				throw new Exception("Variant requires mipmaps, but the source cubemap doesn't have any!");
			}

			// Extract mipmaps
			List<BitmapCube> croppedBitmaps = new List<BitmapCube>();

			if (variantDescriptor.MipMaps)
			{
				for (int i = 0; i < sortedDescriptors.Count; i++)
				{
					// Entry i of the chain is paired with mip level i of the source, so the chain
					// order must match the mip order ExtractMipMap expects.
					croppedBitmaps.Add(sourceCubemap.ExtractMipMap(i, sortedDescriptors[i].MipMaps));
				}
			}
			else
			{
				// No mipmaps to worry about. Just assign the one and only bitmap as a 1.0 scale bitmap.
				croppedBitmaps.Add(sourceCubemap);
			}

			// Iterate backwards through sortedDescriptors, as we are removing entries after use.
			for (int i = sortedDescriptors.Count - 1; i >= 0; i--)
			{
				// Retrieve the descriptor + bitmap.
				CubemapVariantDescriptor descriptor = sortedDescriptors[i];
				// Without mipmaps only index 0 exists, so this relies on the chain having a single
				// entry in that case.
				BitmapCube bitmap = croppedBitmaps[i];

				// If we have a filter, and the filter doesn't allow this variant, early-out before we generate it.
				if (variantFilter != null && !variantFilter(descriptor.VariantIdentifier))
					continue;

				// Create the target filename.
				string filename = Path.Combine((AssetVariantHelper.TempFolder ?? Path.GetTempPath()), Guid.NewGuid().ToString());

				// Raw modes convert to an uncompressed pixel format, while every other mode
				// block-compresses through the format given by ToFormat.
				switch (descriptor.TextureCompression)
				{
					case TextureCompression.RawRGBA:
						// Raw mode, skip mipmapping, etc.
						if (bitmap.Format != TextureFormat.RGBA32)
						{
							bitmap = bitmap.ConvertTo(TextureFormat.RGBA32);
						}
						bitmap.Save(filename, RawBitmapEncoding.LZMA);
						break;
					case TextureCompression.RawRGBAHalf:
						if (bitmap.Format != TextureFormat.RGBAHalf)
						{
							bitmap = bitmap.ConvertTo(TextureFormat.RGBAHalf);
						}
						bitmap.Save(filename, RawBitmapEncoding.LZMA);
						break;
					default:
						var format = descriptor.TextureCompression.ToFormat();

						if (BitmapCube.SupportsBlockCompression(format)) {
							// CompressionQuality is scaled by 0.01, so a quality of 75 is passed
							// on as 0.75.
							bitmap
								.BlockCompress(format, 0.01f * descriptor.CompressionQuality, maxThreads)
								.Save(filename, RawBitmapEncoding.LZMA);
						}
						else {
							// If we're here, something has gone wrong.
							filename = null;
						}
						break;
				}

				// A null filename means this variant produced no file, and callers get the result
				// anyway.
				ComputedVariantResult result = new ComputedVariantResult(descriptor.VariantIdentifier, filename);

				// Free up the bitmap, since we're done with it.
				croppedBitmaps[i] = null;

				// Results are added from the last chain entry to the first, so the list comes back
				// in reverse chain order.
				results.Add(result);
				// The callback runs once for each variant as it finishes, before the next one
				// starts.
				variantGenerated?.Invoke(result);
			}

			return results;
		}
	}
}
