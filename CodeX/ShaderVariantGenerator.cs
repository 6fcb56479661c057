/*
 * Extracts one precompiled shader variant from a package into a temporary file. The variant is
 * looked up by the descriptor's platform package name and variant index. When the read returns
 * data, the data is written under a fresh GUID name, reported to the callback and returned as the
 * only result; otherwise the list is empty and no file is written.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CodeX;

public static class ShaderVariantGenerator
{
	public static List<ComputedVariantResult> GenerateVariants(string file, ShaderVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
	{
		List<ComputedVariantResult> results = new List<ComputedVariantResult>();
		using (ShaderPackage shaderPackage = new ShaderPackage(file))
		{
			string path = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
			byte[] variantData = shaderPackage.ReadVariant(variantDescriptor.TargetPlatform.PackageName(), variantDescriptor.VariantIndex);
			if (variantData != null)
			{
				File.WriteAllBytes(path, variantData);
				ComputedVariantResult result = new ComputedVariantResult(variantDescriptor.VariantIdentifier, path);
				results.Add(result);
				variantGenerated?.Invoke(result);
			}
		}
		return results;
	}
}
