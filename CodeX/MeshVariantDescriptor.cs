/*
 * Describes one mesh variant by a data type and a compression mode, and converts it to and from a
 * query-string identifier such as version=2&datatype=MeshCollider&compression=None. The variant
 * pipeline uses it to compare descriptors, build cloud and load chains, and decide whether a
 * variant may be produced for given mesh metadata. A mesh descriptor yields only itself as its
 * cloud chain, and its load chain is a single null entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using JsonPropertyName = System.Text.Json.Serialization.JsonPropertyNameAttribute;
using JsonIgnore = System.Text.Json.Serialization.JsonIgnoreAttribute;
using JsonConverter = System.Text.Json.Serialization.JsonConverterAttribute;
using JsonStringEnumConverter = System.Text.Json.Serialization.JsonStringEnumConverter;

namespace CodeX
{
	public class MeshVariantDescriptor : IAssetVariantDescriptor<MeshVariantDescriptor, MeshMetadata>
	{
		/// <summary>
		/// Highest version IsValid accepts; new descriptors get it by default, and
		/// EnsureCurrentVersion stamps it onto existing ones.
		/// </summary>
		public const int CURRENT_VERSION = 2;

		public bool OriginalAsset => false;


		[JsonProperty(PropertyName = "variantVersion")]
		[JsonPropertyName("variantVersion")]
		public int VariantVersion { get; set; }


		[JsonProperty(PropertyName = "dataType")]
		[JsonPropertyName("dataType")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[@JsonConverter(typeof(JsonStringEnumConverter))]
		public MeshDataType? DataType { get; private set; }


		[JsonProperty(PropertyName = "compression")]
		[JsonPropertyName("compression")]
		[Newtonsoft.Json.JsonConverter(typeof(StringEnumConverter))]
		[@JsonConverter(typeof(JsonStringEnumConverter))]
		public MeshCompression Compression { get; private set; }



		public bool IsValid
		{
			get
			{
				if (VariantVersion > CURRENT_VERSION || VariantVersion < 0)
					return false;
				// A null DataType passes; a non-null one must be a named member of MeshDataType,
				// so an integer cast to the enum outside its members fails.
				if (DataType != null && !Enum.IsDefined(typeof(MeshDataType), DataType))
					return false;
				return true;
			}
		}


		public string VariantIdentifier
		{
			get
			{
				string version = "";
				// Version 0 is left out of the identifier, and FromIdentifier defaults to 0 when
				// the key is absent, so the two round-trip: version 0 with Mesh and None gives
				// datatype=Mesh&compression=None.
				if (VariantVersion > 0)
					version = $"version={VariantVersion}&";

				return $"{version}datatype={DataType}&compression={Compression}";
			}
		}


		public MeshVariantDescriptor(MeshDataType? dataType, MeshCompression compression, int version = CURRENT_VERSION)
		{
			VariantVersion = version;
			DataType = dataType;
			Compression = compression;
		}

		public static MeshVariantDescriptor FromIdentifier(string query)
		{
			var parameters = StringHelper.ParseQueryString(query);

			// Missing keys fall back to Mesh, None and version 0; unknown keys are ignored, enum
			// values parse case-insensitively, and a malformed version throws from int.Parse.
			MeshDataType? dataType = MeshDataType.Mesh;
			MeshCompression compression = MeshCompression.None;
			int version = 0;

			foreach (var pair in parameters)
			{
				var key = pair.Key;
				var val = pair.Value;

				switch (key)
				{
					case "version":
						version = int.Parse(val);
						break;
					case "datatype":
						if (!Enum.TryParse<MeshDataType>(val, true, out var enumVal))
							throw new ArgumentException("Invalid data type: " + val);
						dataType = enumVal;
						break;
					case "compression":
						if (!Enum.TryParse<MeshCompression>(val, true, out var compEnumVal))
							throw new ArgumentException("Invalid compression: " + val);
						compression = compEnumVal;
						break;
				}
			}

			return new MeshVariantDescriptor(dataType, compression, version);
		}

		public void EnsureCurrentVersion()
		{
			VariantVersion = CURRENT_VERSION;
		}

		public bool Equals(MeshVariantDescriptor other, VersionComparison versionComparison)
		{
			// Version equals.
			if (!AssetVariantHelper.VersionEquals(this, other, versionComparison))
				return false;

			if (DataType != other.DataType)
				return false;
			if (Compression != other.Compression)
				return false;
			return true;
		}
		public bool Equals(MeshVariantDescriptor other)
		{
			return Equals(other, VersionComparison.Exact);
		}

		public List<IAssetVariantDescriptor> GenerateCloudChainNonGeneric()
		{
			return this.GenerateCloudChain().Cast<IAssetVariantDescriptor>().ToList();
		}

		public List<MeshVariantDescriptor> GenerateCloudChain()
		{
			return new List<MeshVariantDescriptor>() { this };
		}

		public void GenerateLoadChain(List<string> chain)
		{
			// For now, we don't support alternative variants for meshes.
			// So, simply load the original file.
			chain.Add(null);
		}

		public List<MeshVariantDescriptor> GetBestAlternateChain(List<MeshVariantDescriptor> availableDescriptors, Predicate<MeshVariantDescriptor> variantFilter = null)
		{
			// Matches on DataType alone: the first available descriptor with an equal DataType is
			// returned as a one-element list, and null means no match.
			foreach (var descriptor in availableDescriptors)
			{
				if (descriptor.DataType == DataType)
					return new List<MeshVariantDescriptor>() { descriptor };
			}

			return null;
		}

		public bool IsValidCloudVariant(MeshMetadata metadata)
		{
			if (!IsValid) return false;
			if (OriginalAsset) return false;
			// A null DataType cannot be a cloud variant, even though IsValid accepts it.
			if (DataType is null) return false;

			// The original mesh is not a cloud variant.
			if (DataType == MeshDataType.Mesh)
			{
				return false;
			}
			if (DataType != MeshDataType.MeshCollider && DataType != MeshDataType.DualSidedMeshCollider)
			{
				// The size limit only applies to colliders.
				return true;
			}

			// Only allow volumes less than a certain size to avoid breaking the cache system.
			int vertexCount = metadata.TotalTriangleCount + metadata.TotalPointCount;
			// For collider types the count is the triangle total plus the point total, doubled for
			// dual-sided colliders; e.g. 9,000,000 triangles on a dual-sided collider gives
			// 18,000,000, which reaches the 16,777,216 (2^24) limit and is rejected.
			if (DataType == MeshDataType.DualSidedMeshCollider)
			{
				vertexCount *= 2;
			}
			if (vertexCount >= 16777216)
			{
				return false;
			}

			return true;
		}
	}
}
