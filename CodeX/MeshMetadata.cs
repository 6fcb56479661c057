/*
 * Summarizes a mesh as serializable statistics: counts, attribute flags, UV dimensions, bounds,
 * triangle size and area statistics, and per-submesh and bone data. GenerateMetadata fills these
 * statistics by querying a loaded MeshX, and its path overload also loads the mesh from a file and
 * records the path as the identifier. CopyFrom overwrites this instance from another one and puts
 * the copied entries into new list objects. Every property carries both a Newtonsoft.Json and a
 * System.Text.Json name, so the two serializers read and write the same keys.
 */
using BaseX;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace CodeX;

/// <summary>
/// OptIn means Newtonsoft.Json writes only members marked with JsonProperty; the System.Text.Json
/// attributes keep the same key names for that serializer.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class MeshMetadata : IAssetMetadata
{
	/// <summary>
	/// GenerateMetadata stamps new metadata with this value, and IsLatestVersion compares stored
	/// metadata against it, so raising it marks earlier output as out of date.
	/// </summary>
	public const int METADATA_VERSION = 1;

	[JsonProperty(PropertyName = "metadataVersion")]
	[System.Text.Json.Serialization.JsonPropertyName("metadataVersion")]
	public int MetadataVersion { get; set; }

	/// <summary>
	/// Computed on demand and ignored by both serializers, so it is never stored in JSON.
	/// </summary>
	[JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
	public bool IsLatestVersion => MetadataVersion == METADATA_VERSION;

	/// <summary>
	/// The JSON key is spelled exactly as written here; changing it would stop JSON written with
	/// this key from binding to this property.
	/// </summary>
	[JsonProperty(PropertyName = "assetIdenfitier")]
	[System.Text.Json.Serialization.JsonPropertyName("assetIdenfitier")]
	public string AssetIdentifier { get; set; }

	[JsonProperty(PropertyName = "vertexCount")]
	[System.Text.Json.Serialization.JsonPropertyName("vertexCount")]
	public int VertexCount { get; set; }

	[JsonProperty(PropertyName = "totalTriangleCount")]
	[System.Text.Json.Serialization.JsonPropertyName("totalTriangleCount")]
	public int TotalTriangleCount { get; set; }

	[JsonProperty(PropertyName = "totalPointCount")]
	[System.Text.Json.Serialization.JsonPropertyName("totalPointCount")]
	public int TotalPointCount { get; set; }

	[JsonProperty(PropertyName = "submeshCount")]
	[System.Text.Json.Serialization.JsonPropertyName("submeshCount")]
	public int SubmeshCount { get; set; }

	[JsonProperty(PropertyName = "boneCount")]
	[System.Text.Json.Serialization.JsonPropertyName("boneCount")]
	public int BoneCount { get; set; }

	[JsonProperty(PropertyName = "blendshapeCount")]
	[System.Text.Json.Serialization.JsonPropertyName("blendshapeCount")]
	public int BlendshapeCount { get; set; }

	/// <summary>
	/// Presence flags are taken from the MeshX properties of the same names; HasBoneBindings also
	/// decides whether bone data is generated.
	/// </summary>
	[JsonProperty(PropertyName = "hasNormals")]
	[System.Text.Json.Serialization.JsonPropertyName("hasNormals")]
	public bool HasNormals { get; set; }

	[JsonProperty(PropertyName = "hasTangents")]
	[System.Text.Json.Serialization.JsonPropertyName("hasTangents")]
	public bool HasTangents { get; set; }

	[JsonProperty(PropertyName = "hasColors")]
	[System.Text.Json.Serialization.JsonPropertyName("hasColors")]
	public bool HasColors { get; set; }

	[JsonProperty(PropertyName = "hasBoneBindings")]
	[System.Text.Json.Serialization.JsonPropertyName("hasBoneBindings")]
	public bool HasBoneBindings { get; set; }

	/// <summary>
	/// Per-channel UV dimension for channels 0 through 3, as returned by MeshX.GetUV_Dimension.
	/// </summary>
	[JsonProperty(PropertyName = "UV0dimension")]
	[System.Text.Json.Serialization.JsonPropertyName("UV0dimension")]
	public int UV0dimension { get; set; }

	[JsonProperty(PropertyName = "UV1dimension")]
	[System.Text.Json.Serialization.JsonPropertyName("UV1dimension")]
	public int UV1dimension { get; set; }

	[JsonProperty(PropertyName = "UV2dimension")]
	[System.Text.Json.Serialization.JsonPropertyName("UV2dimension")]
	public int UV2dimension { get; set; }

	[JsonProperty(PropertyName = "UV3dimension")]
	[System.Text.Json.Serialization.JsonPropertyName("UV3dimension")]
	public int UV3dimension { get; set; }

	[JsonProperty(PropertyName = "bounds")]
	[System.Text.Json.Serialization.JsonPropertyName("bounds")]
	public BoundingBox Bounds { get; set; }

	/// <summary>
	/// The Size values come from MeshX.CalculateTriangleLengths, while the Area values below come
	/// from CalculateTriangleAreas.
	/// </summary>
	[JsonProperty(PropertyName = "smallestTriangleSize")]
	[System.Text.Json.Serialization.JsonPropertyName("smallestTriangleSize")]
	public float SmallestTriangleSize { get; set; }

	[JsonProperty(PropertyName = "largestTriangleSize")]
	[System.Text.Json.Serialization.JsonPropertyName("largestTriangleSize")]
	public float LargestTriangleSize { get; set; }

	[JsonProperty(PropertyName = "averageTriangleSize")]
	[System.Text.Json.Serialization.JsonPropertyName("averageTriangleSize")]
	public float AverageTriangleSize { get; set; }

	[JsonProperty(PropertyName = "medianTriangleSize")]
	[System.Text.Json.Serialization.JsonPropertyName("medianTriangleSize")]
	public float MedianTriangleSize { get; set; }

	[JsonProperty(PropertyName = "smallestTriangleArea")]
	[System.Text.Json.Serialization.JsonPropertyName("smallestTriangleArea")]
	public float SmallestTriangleArea { get; set; }

	[JsonProperty(PropertyName = "largestTriangleArea")]
	[System.Text.Json.Serialization.JsonPropertyName("largestTriangleArea")]
	public float LargestTriangleArea { get; set; }

	[JsonProperty(PropertyName = "averageTriangleArea")]
	[System.Text.Json.Serialization.JsonPropertyName("averageTriangleArea")]
	public float AverageTriangleArea { get; set; }

	[JsonProperty(PropertyName = "medianTriangleArea")]
	[System.Text.Json.Serialization.JsonPropertyName("medianTriangleArea")]
	public float MedianTriangleArea { get; set; }

	/// <summary>
	/// Filled from MeshX.CalculateSubmeshMetadata, which GenerateMetadata always calls, unlike the
	/// bone lists below.
	/// </summary>
	[JsonProperty(PropertyName = "submeshMetadata")]
	[System.Text.Json.Serialization.JsonPropertyName("submeshMetadata")]
	public List<SubmeshMetadata> SubmeshMetadata { get; set; }

	/// <summary>
	/// Null unless the mesh has bone bindings, since GenerateMetadata fills this and
	/// ApproximateBoneBounds only in that case.
	/// </summary>
	[JsonProperty(PropertyName = "boneMetadata")]
	[System.Text.Json.Serialization.JsonPropertyName("boneMetadata")]
	public List<BoneMetadata>? BoneMetadata { get; set; }

	[JsonProperty(PropertyName = "approximateBoneBounds")]
	[System.Text.Json.Serialization.JsonPropertyName("approximateBoneBounds")]
	public List<ApproximateBoneBounds>? ApproximateBoneBounds { get; set; }

	/// <summary>
	/// Accepts any IAssetMetadata but throws for anything other than MeshMetadata, including null,
	/// in which case the message ends with an empty value.
	/// </summary>
	public void CopyFrom(IAssetMetadata metadata)
	{
		if (metadata is MeshMetadata mesh)
		{
			CopyFrom(mesh);
		}
		else
		{
			throw new Exception("Source metadata is not correct type: " + metadata);
		}
	}

	/// <summary>
	/// Overwrites each stored field from the source; IsLatestVersion then reflects the copied
	/// version.
	/// </summary>
	public void CopyFrom(MeshMetadata mesh)
	{
		AssetIdentifier = mesh.AssetIdentifier;
		MetadataVersion = mesh.MetadataVersion;
		VertexCount = mesh.VertexCount;
		TotalPointCount = mesh.TotalPointCount;
		TotalTriangleCount = mesh.TotalTriangleCount;
		SubmeshCount = mesh.SubmeshCount;
		BoneCount = mesh.BoneCount;
		BlendshapeCount = mesh.BlendshapeCount;
		HasNormals = mesh.HasNormals;
		HasTangents = mesh.HasTangents;
		HasColors = mesh.HasColors;
		HasBoneBindings = mesh.HasBoneBindings;
		UV0dimension = mesh.UV0dimension;
		UV1dimension = mesh.UV1dimension;
		UV2dimension = mesh.UV2dimension;
		UV3dimension = mesh.UV3dimension;
		SmallestTriangleSize = mesh.SmallestTriangleSize;
		LargestTriangleSize = mesh.LargestTriangleSize;
		AverageTriangleSize = mesh.AverageTriangleSize;
		MedianTriangleSize = mesh.MedianTriangleSize;
		SmallestTriangleArea = mesh.SmallestTriangleArea;
		LargestTriangleArea = mesh.LargestTriangleArea;
		AverageTriangleArea = mesh.AverageTriangleArea;
		MedianTriangleArea = mesh.MedianTriangleArea;
		Bounds = mesh.Bounds;
		// The lists are rebuilt rather than shared, so later adds or removes on either side do not
		// affect the other; the elements themselves are added as they are. When a source list is
		// null, this instance keeps its current list.
		if (mesh.SubmeshMetadata != null)
		{
			SubmeshMetadata = new List<BaseX.SubmeshMetadata>();
			foreach (BaseX.SubmeshMetadata submesh in mesh.SubmeshMetadata)
			{
				SubmeshMetadata.Add(submesh);
			}
		}
		if (mesh.BoneMetadata != null)
		{
			BoneMetadata = new List<BaseX.BoneMetadata>();
			foreach (BaseX.BoneMetadata bone in mesh.BoneMetadata)
			{
				BoneMetadata.Add(bone);
			}
		}
		if (mesh.ApproximateBoneBounds != null)
		{
			ApproximateBoneBounds = new List<BaseX.ApproximateBoneBounds>();
			foreach (BaseX.ApproximateBoneBounds approximateBoneBound in mesh.ApproximateBoneBounds)
			{
				ApproximateBoneBounds.Add(approximateBoneBound);
			}
		}
	}

	/// <summary>
	/// Loads the mesh from the path, then sets AssetIdentifier to that path, which the MeshX
	/// overload leaves unset.
	/// </summary>
	public static MeshMetadata GenerateMetadata(string file)
	{
		MeshMetadata meshMetadata = GenerateMetadata(new MeshX(file));
		meshMetadata.AssetIdentifier = file;
		return meshMetadata;
	}

	/// <summary>
	/// Builds fresh metadata stamped with METADATA_VERSION by querying the mesh; AssetIdentifier
	/// stays null here.
	/// </summary>
	public static MeshMetadata GenerateMetadata(MeshX mesh)
	{
		MeshMetadata meshMetadata = new MeshMetadata();
		meshMetadata.MetadataVersion = METADATA_VERSION;
		meshMetadata.VertexCount = mesh.VertexCount;
		meshMetadata.TotalTriangleCount = mesh.TotalTriangleCount;
		meshMetadata.TotalPointCount = mesh.TotalPointCount;
		meshMetadata.SubmeshCount = mesh.SubmeshCount;
		meshMetadata.BoneCount = mesh.BoneCount;
		meshMetadata.BlendshapeCount = mesh.BlendShapeCount;
		meshMetadata.HasNormals = mesh.HasNormals;
		meshMetadata.HasTangents = mesh.HasTangents;
		meshMetadata.HasColors = mesh.HasColors;
		meshMetadata.HasBoneBindings = mesh.HasBoneBindings;
		meshMetadata.UV0dimension = mesh.GetUV_Dimension(0);
		meshMetadata.UV1dimension = mesh.GetUV_Dimension(1);
		meshMetadata.UV2dimension = mesh.GetUV_Dimension(2);
		meshMetadata.UV3dimension = mesh.GetUV_Dimension(3);
		meshMetadata.Bounds = mesh.CalculateBoundingBox();
		// Both passes report smallest, largest, average and median; the areas fill the Area fields
		// and the lengths fill the Size fields.
		mesh.CalculateTriangleAreas(out var smallest, out var largest, out var average, out var median);
		mesh.CalculateTriangleLengths(out var smallestLength, out var largestLength, out var averageLength, out var medianLength);
		meshMetadata.SmallestTriangleArea = smallest;
		meshMetadata.LargestTriangleArea = largest;
		meshMetadata.AverageTriangleArea = average;
		meshMetadata.MedianTriangleArea = median;
		meshMetadata.SmallestTriangleSize = smallestLength;
		meshMetadata.LargestTriangleSize = largestLength;
		meshMetadata.AverageTriangleSize = averageLength;
		meshMetadata.MedianTriangleSize = medianLength;
		meshMetadata.SubmeshMetadata = mesh.CalculateSubmeshMetadata();
		// Bone data is skipped for meshes without bone bindings, which leaves both bone lists
		// null.
		if (meshMetadata.HasBoneBindings)
		{
			meshMetadata.BoneMetadata = mesh.CalculateBoneMetadata();
			meshMetadata.ApproximateBoneBounds = mesh.CalculateApproximateBoneBounds();
		}
		return meshMetadata;
	}

	/// <summary>
	/// Gives a short summary with the identifier, version and counts; the statistics and lists are
	/// left out.
	/// </summary>
	public override string ToString()
	{
		return $"MeshMetadata. AssetIdentifier: {AssetIdentifier}, Version: {MetadataVersion}, VertexCount: {VertexCount}, SubmeshCount: {SubmeshCount}, TriangleCount: {TotalTriangleCount}, PointCount: {TotalPointCount}";
	}
}
