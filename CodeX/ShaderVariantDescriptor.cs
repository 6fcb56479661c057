/*
 * Describes one compiled shader variant by a numeric variant index and a target platform, and
 * converts it to and from a query-string identifier. Descriptors compare by index and platform
 * after a version check, form a single-element cloud chain of themselves, and offer no alternate
 * chain. A variant counts as a valid cloud variant only when the shader metadata accepts its
 * index.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConverter = System.Text.Json.Serialization.JsonConverterAttribute;
using JsonStringEnumConverter = System.Text.Json.Serialization.JsonStringEnumConverter;

namespace CodeX
{
	public class ShaderVariantDescriptor : IAssetVariantDescriptor<ShaderVariantDescriptor, ShaderMetadata>
	{
		/// <summary>
		/// The constructor never sets VariantVersion, so new descriptors keep 0, which equals this
		/// value and passes IsValid.
		/// </summary>
		public const int CURRENT_VERSION = 0;

		public bool OriginalAsset => false;


		[JsonProperty(PropertyName = "variantVersion")]
		[JsonPropertyName("variantVersion")]
		public int VariantVersion { get; set; }


		[JsonProperty(PropertyName = "variantIndex")]
		[JsonPropertyName("variantIndex")]
		public uint VariantIndex { get; private set; }

		[JsonProperty(PropertyName = "targetPlatform")]
		[JsonPropertyName("targetPlatform")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[@JsonConverter(typeof(JsonStringEnumConverter))]
		public ShaderTargetPlatform TargetPlatform { get; private set; }

		public bool IsValid
		{
			get
			{
				if (VariantVersion > CURRENT_VERSION || VariantVersion < 0)
					return false;
				if (!Enum.IsDefined(typeof(ShaderTargetPlatform), TargetPlatform))
					return false;
				return true;
			}
		}


		public string VariantIdentifier
		{
			get
			{
				// The index is written as eight uppercase hex digits, e.g. 255 on WindowsDX11
				// gives variant=000000FF&platform=WindowsDX11; the version is not part of the
				// identifier.
				return $"variant={VariantIndex:X8}&platform={TargetPlatform}";
			}
		}

		public ShaderVariantDescriptor(uint variantIndex, ShaderTargetPlatform targetPlatform)
		{
			VariantIndex = variantIndex;
			TargetPlatform = targetPlatform;
		}

		public void EnsureCurrentVersion()
		{
			VariantVersion = CURRENT_VERSION;
		}

		public static ShaderVariantDescriptor FromIdentifier(string query)
		{
			var parameters = BaseX.StringHelper.ParseQueryString(query);

			uint variantIndex = 0;
			// Without a platform key the descriptor keeps the value -1, which IsValid rejects
			// unless the enum defines that value.
			ShaderTargetPlatform targetPlatform = (ShaderTargetPlatform)(-1);

			foreach (var pair in parameters)
			{
				var key = pair.Key;
				var val = pair.Value;

				switch (key)
				{
					case "variant":
						// Reads the index back as hex to match the X8 format of VariantIdentifier;
						// a missing key leaves index 0.
						variantIndex = uint.Parse(val, NumberStyles.HexNumber);
						break;
					case "platform":
						if (!Enum.TryParse<ShaderTargetPlatform>(val, true, out var platformEnum))
							throw new ArgumentException("Invalid target platform: " + val);
						targetPlatform = platformEnum;
						break;
				}
			}

			return new ShaderVariantDescriptor(variantIndex, targetPlatform);
		}

		public bool Equals(ShaderVariantDescriptor other, VersionComparison versionComparison)
		{
			// Version equals.
			if (!AssetVariantHelper.VersionEquals(this, other, versionComparison))
				return false;

			// Both the index and the platform must match; there is no data type or compression to
			// compare.
			return (VariantIndex == other.VariantIndex) && (TargetPlatform == other.TargetPlatform);
		}
		public bool Equals(ShaderVariantDescriptor other)
		{
			return Equals(other, VersionComparison.Exact);
		}

		public List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric()
		{
			return this.GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
		}

		public List<ShaderVariantDescriptor> GenerateCloudChain()
		{
			return new List<ShaderVariantDescriptor>() { this };
		}

		public void GenerateLoadChain(List<string> chain)
		{
			// For now, we don't support alternative variants for shaders.
			// So, simply load the original file.
			chain.Add(null);
		}

		public List<ShaderVariantDescriptor> GetBestAlternateChain(List<ShaderVariantDescriptor> availableDescriptors, Predicate<ShaderVariantDescriptor> variantFilter = null)
		{
			// No alternates available for Shader.
			return null;
		}

		public bool IsValidCloudVariant(ShaderMetadata metadata)
		{
			if (!IsValid) return false;
			if (OriginalAsset) return false;
			// Whether the index is in range is decided by ShaderMetadata.IsValidIndex.
			return metadata.IsValidIndex(VariantIndex);
		}
	}
}
