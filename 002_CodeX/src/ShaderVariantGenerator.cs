using System;
using System.Collections.Generic;
using System.IO;

namespace CodeX;

public static class ShaderVariantGenerator
{
	/// <summary>
	/// Only the single requested variant is read; maxThreads and variantFilter are not used here.
	/// </summary>
	public static List<ComputedVariantResult> GenerateVariants(string file, ShaderVariantDescriptor variantDescriptor, int maxThreads = -1, VariantGeneratedHandler variantGenerated = null, Predicate<string> variantFilter = null)
	{
		List<ComputedVariantResult> list = new List<ComputedVariantResult>();
		using (ShaderPackage shaderPackage = new ShaderPackage(file))
		{
			// A new GUID name per call keeps concurrent runs from overwriting each other's output.
			string path = Path.Combine(AssetVariantHelper.TempFolder ?? Path.GetTempPath(), Guid.NewGuid().ToString());
			byte[] array = shaderPackage.ReadVariant(variantDescriptor.TargetPlatform.PackageName(), variantDescriptor.VariantIndex);
			// A missing variant returns an empty list rather than throwing.
			if (array != null)
			{
				File.WriteAllBytes(path, array);
				ComputedVariantResult computedVariantResult = new ComputedVariantResult(variantDescriptor.VariantIdentifier, path);
				list.Add(computedVariantResult);
				variantGenerated?.Invoke(computedVariantResult);
			}
		}
		return list;
	}
}
