/*
 * Holds the shared settings of a texture variant (compression, quality, mipmaps and version) and
 * the logic to match requested variants against ones already available. Subclasses supply
 * GenerateCloudChain. GetBestAlternateChain walks that chain and swaps each entry for the
 * best-scoring available descriptor that IsPotentialAlternative accepts. It returns null if any
 * entry has no match. ParseBase reads the common keys from a variant identifier and returns the
 * full key set so subclasses can read their own. Equals and GetHashCode treat all original-asset
 * descriptors as one value.
 */
using BaseX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using static CodeX.TextureVariantDescriptor;

namespace CodeX
{
	public abstract class TextureVariantDescriptor<D, M> : TextureVariantDescriptor, IAssetVariantDescriptor<D, M> where D : TextureVariantDescriptor<D, M> where M : IAssetMetadata
	{
		public const int CLOUD_MIPS_MAX_PIXELS = 16384;
		public const int MAX_SIZE = 16384;

		[JsonProperty(PropertyName = "textureCompression")]
		[JsonPropertyName("textureCompression")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[System.Text.Json.Serialization.JsonConverter(typeof(JsonStringEnumConverter))]
		public TextureCompression TextureCompression { get; protected set; }

		[JsonProperty(PropertyName = "compressionQuality")]
		[JsonPropertyName("compressionQuality")]
		public int CompressionQuality { get; protected set; }

		[JsonProperty(PropertyName = "mipMaps")]
		[JsonPropertyName("mipMaps")]
		public bool MipMaps { get; protected set; }

		[System.Text.Json.Serialization.JsonIgnore]
		public override bool IsValid
		{
			get
			{
				// Only the quality range is checked here; 0 and 100 are both valid.
				if (CompressionQuality < 0 || CompressionQuality > 100) return false;
				return true;
			}
		}

		public TextureVariantDescriptor()
		{
			// Marks the descriptor as the unmodified original, which Equals, GetHashCode and
			// IsValidCloudVariant treat specially.
			OriginalAsset = true;
		}

		public TextureVariantDescriptor(TextureCompression compression, int compressionQuality, bool mipMaps, int version)
		{
			this.VariantVersion = version;
			this.TextureCompression = compression;
			this.CompressionQuality = compressionQuality;
			this.MipMaps = mipMaps;
		}

		protected static Dictionary<string, string> ParseBase(string identifier, out TextureCompression compression, out int quality, out bool mips, out int version)
		{
			// Empty or whitespace identifiers yield the defaults and a null dictionary, so callers
			// must null-check before reading their own keys.
			if (string.IsNullOrWhiteSpace(identifier))
			{
				compression = TextureCompression.RawRGBA;
				quality = 0;
				version = 0;
				mips = false;
				return null;
			}

			var properties = StringHelper.ParseQueryString(identifier);

			version = 0;
			compression = TextureCompression.RawRGBA;
			quality = 0;
			mips = false;

			// Keys other than the four below are ignored here but remain in the returned
			// dictionary; bad numbers or booleans throw from Parse, and compression is matched
			// ignoring case, e.g. bc1_lzma gives BC1_LZMA.
			foreach (var kv in properties)
			{
				string key = kv.Key;
				string value = kv.Value;
				switch (key)
				{
					case "version":
						version = int.Parse(value);
						break;
					case "compression":
						if (!Enum.TryParse(value, true, out compression))
							throw new ArgumentException("Invalid texture compression: " + value);
						break;
					case "quality":
						quality = int.Parse(value);
						break;
					case "mips":
						mips = bool.Parse(value);
						break;
				}
			}
			return properties;
		}

		public virtual bool IsPotentialAlternative(D other, TextureCompression? requireCompression)
		{
			// Mipmap presence must match even when a compression is required.
			if (this.MipMaps != other.MipMaps) return false;

			if (requireCompression != null)
			{
				// A required crunched compression also accepts its LZMA counterpart, and
				// BC3nm_Crunched also accepts BC1; these matches return at once and skip the alpha
				// and HDR checks below.
				if (requireCompression == TextureCompression.BC1_Crunched && other.TextureCompression == TextureCompression.BC1_LZMA)
					return true;
				else if (requireCompression == TextureCompression.BC3_Crunched && other.TextureCompression == TextureCompression.BC3_LZMA)
					return true;
				else if (requireCompression == TextureCompression.BC3nm_Crunched && other.TextureCompression == TextureCompression.BC3nm_LZMA)
					return true;
				else if (requireCompression == TextureCompression.BC3nm_Crunched && (other.TextureCompression == TextureCompression.BC1_Crunched || other.TextureCompression == TextureCompression.BC1_LZMA))
					return true;
				else if (requireCompression != other.TextureCompression)
					return false;
			}

			// The checks start from this descriptor's format, so a candidate may add alpha or HDR
			// but may not drop either.
			var format = TextureCompression.ToFormat();
			var otherFormat = other.TextureCompression.ToFormat();
			if (format.SupportsAlpha() && !otherFormat.SupportsAlpha())
			{
				return false;
			}
			if (format.IsHDR() && !otherFormat.IsHDR())
			{
				return false;
			}
			return true;
		}

		public List<D> GetBestAlternateChain(List<D> availableDescriptors, Predicate<D> variantFilter = null)
		{
			// Entries are replaced in place with objects from availableDescriptors; cloudChain[0]
			// is read unchecked, so GenerateCloudChain must return at least one entry.
			List<D> cloudChain = GenerateCloudChain();

			// The first generated descriptor will always use the original compression setting to allow producing any unique asset
			cloudChain[0] = cloudChain[0].GetBestAlternateDescriptor(availableDescriptors, cloudChain[0].TextureCompression, variantFilter);
			if (cloudChain[0] == null)
			{
				return null;
			}

			// Other mips will find the best available compression to avoid stalling when generating higher mips
			for (int i = 1; i < cloudChain.Count; i++)
			{
				cloudChain[i] = cloudChain[i].GetBestAlternateDescriptor(availableDescriptors, null, variantFilter);
				if (cloudChain[i] == null)
				{
					return null;
				}
			}

			return cloudChain;
		}

		public D GetBestAlternateDescriptor(List<D> availableDescriptors, TextureCompression? requireCompression = null, Predicate<D> variantFilter = null)
		{
			// Starting at negative infinity lets any accepted candidate win even with a negative
			// score; the strict comparison keeps the earliest of tied candidates, and null comes
			// back when none is accepted.
			float minScore = float.NegativeInfinity;
			D bestMatch = null;
			foreach (var desc in availableDescriptors)
			{
				if (IsPotentialAlternative(desc, requireCompression))
				{
					if (variantFilter != null && !variantFilter(desc)) continue;

					var score = GetAlternativeScore(desc);
					if (score > minScore)
					{
						bestMatch = desc;
						minScore = score;
					}
				}
			}
			return bestMatch;
		}

		public virtual float GetAlternativeScore(D other)
		{
			// For qualities within 0 to 100 the quality term spans at most ±1, so one step of the
			// compression enum weighs as much as the whole quality range, and each version the
			// other is behind adds 0.1; e.g. this at quality 100 version 2 and other at 80 version
			// 1 with equal compression scores -0.2 + 0 + 0.1 = -0.1.
			return 0 +
				(float)(other.CompressionQuality - this.CompressionQuality) / 100 +
				(int)other.TextureCompression - (int)this.TextureCompression +
				(this.VariantVersion - other.VariantVersion) * 0.1f;
		}

		public bool Equals(D other)
		{
			return Equals(other, VersionComparison.Exact);
		}
		public virtual bool Equals(D other, VersionComparison versionComparison)
		{
			// Equals ignores variant identifier because it only checks specific texture variants
			if (this.OriginalAsset != other.OriginalAsset) return false;
			// Two originals are equal whatever their other fields; version and texture settings
			// matter only when neither is original.
			if (this.OriginalAsset && other.OriginalAsset) return true;
			if (!AssetVariantHelper.VersionEquals(this, other, versionComparison)) return false;

			return this.TextureCompression == other.TextureCompression &&
				this.CompressionQuality == other.CompressionQuality &&
				this.MipMaps == other.MipMaps;
		}

		public virtual bool IsValidCloudVariant(M metadata)
		{
			if (!IsValid) return false;
			if (OriginalAsset) return false;

			// BC6H and BC7 LZMA variants may use quality 100, 80 or 60; every other compression is
			// valid only at 100.
			if (TextureCompression == TextureCompression.BC6H_LZMA || TextureCompression == TextureCompression.BC7_LZMA)
			{
				if (CompressionQuality != 100 && CompressionQuality != 80 && CompressionQuality != 60)
				{
					return false;
				}
			}
			else if (CompressionQuality != 100)
			{
				return false;
			}

			return true;
		}

		public override List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric()
		{
			// Exposes the typed chain as IAssetVariantDescriptor for callers that do not know D.
			return GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
		}

		/// <summary>
		/// Hashes version exactly for non-original descriptors, so descriptors that are equal only under a looser
		/// VersionComparison may hash differently.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 546537952;
			hash = hash * -1521134295 + OriginalAsset.GetHashCode();
			// Every original stops here with the same hash, matching Equals, which treats any two
			// originals as equal.
			if (OriginalAsset) return hash;
			hash = hash * -1521134295 + VariantVersion.GetHashCode();
			hash = hash * -1521134295 + TextureCompression.GetHashCode();
			hash = hash * -1521134295 + CompressionQuality.GetHashCode();
			hash = hash * -1521134295 + MipMaps.GetHashCode();
			return hash;
		}

		public abstract List<D> GenerateCloudChain();
	}
}
