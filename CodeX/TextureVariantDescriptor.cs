/*
 * Abstract base shared by texture variant descriptors: it carries the original-asset flag and the
 * variant version, serialized under the same names for Newtonsoft.Json and System.Text.Json, while
 * subclasses supply validity, identifier, version upgrade and chain building.
 */
using Newtonsoft.Json;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;

namespace CodeX
{
	public abstract class TextureVariantDescriptor : IAssetVariantDescriptor
	{
		[JsonProperty(PropertyName = "originalAsset")]
		[JsonPropertyName("originalAsset")]
		public bool OriginalAsset { get; set; }


		[JsonProperty(PropertyName = "variantVersion")]
		[JsonPropertyName("variantVersion")]
		public int VariantVersion { get; set; }


		public abstract bool IsValid { get; }
		public abstract string VariantIdentifier { get; }

		public abstract void EnsureCurrentVersion();
		public abstract System.Collections.Generic.List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric();
		public abstract void GenerateLoadChain(System.Collections.Generic.List<string> chain);
	}
}
