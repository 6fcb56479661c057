using System;
using System.Collections.Generic;

namespace CodeX;

/// <summary>
/// A variant descriptor of type D for assets whose metadata is M.
/// </summary>
public interface IAssetVariantDescriptor<D, M> : IAssetVariantDescriptor where D : IAssetVariantDescriptor<D, M> where M : IAssetMetadata
{
	bool Equals(D other);

	bool Equals(D other, VersionComparison versionComparison);

	List<D> GenerateCloudChain();

	List<D> GetBestAlternateChain(List<D> availableDescriptors, Predicate<D> variantFilter = null);

	bool IsValidCloudVariant(M metadata);
}
