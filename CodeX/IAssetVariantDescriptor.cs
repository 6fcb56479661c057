using System.Collections.Generic;

namespace CodeX;

/// <summary>
/// Describes one delivery variant of an asset; the identifier is its query-string form.
/// </summary>
public interface IAssetVariantDescriptor
{
	bool OriginalAsset { get; }

	int VariantVersion { get; set; }

	bool IsValid { get; }

	string VariantIdentifier { get; }

	void EnsureCurrentVersion();

	List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric();

	void GenerateLoadChain(List<string> chain);
}
