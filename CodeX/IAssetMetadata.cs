namespace CodeX;

/// <summary>
/// Metadata computed for an asset, stored alongside its variants.
/// </summary>
public interface IAssetMetadata
{
	string AssetIdentifier { get; set; }

	int MetadataVersion { get; set; }

	bool IsLatestVersion { get; }

	void CopyFrom(IAssetMetadata metadata);
}
