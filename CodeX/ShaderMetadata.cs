/*
 * Describes a shader package: its origin, main and include source files, and keyword variant
 * groups. A variant takes one keyword from each group, and "_" in a group allows none from it;
 * UniqueKeywords is the sorted set of all keywords and gives each one a bit, so GetVariantIndex
 * turns a keyword list into a bitmask. EnumerateAllVariants walks every combination depth-first.
 * GenerateUniqueKeywords must be rerun whenever VariantGroups changes, as the constructor does.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CodeX;

[JsonObject(MemberSerialization.OptIn)]
public class ShaderMetadata : IAssetMetadata
{
	public const int METADATA_VERSION = 0;

	[JsonProperty(PropertyName = "metadataVersion")]
	[System.Text.Json.Serialization.JsonPropertyName("metadataVersion")]
	public int MetadataVersion { get; set; }

	[JsonIgnore]
	[System.Text.Json.Serialization.JsonIgnore]
	public bool IsLatestVersion => MetadataVersion == METADATA_VERSION;

	[JsonProperty(PropertyName = "assetIdenfitier")]
	[System.Text.Json.Serialization.JsonPropertyName("assetIdenfitier")]
	public string AssetIdentifier { get; set; }

	[JsonProperty(PropertyName = "origin")]
	[System.Text.Json.Serialization.JsonPropertyName("origin")]
	public string Origin { get; set; }

	[JsonProperty(PropertyName = "sourceFile")]
	[System.Text.Json.Serialization.JsonPropertyName("sourceFile")]
	public ShaderSourceFile SourceFile { get; set; }

	[JsonProperty(PropertyName = "includeFiles")]
	[System.Text.Json.Serialization.JsonPropertyName("includeFiles")]
	public List<ShaderSourceFile>? IncludeFiles { get; set; }

	[JsonProperty(PropertyName = "variantGroups")]
	[System.Text.Json.Serialization.JsonPropertyName("variantGroups")]
	public List<List<string>> VariantGroups { get; set; }

	[JsonProperty(PropertyName = "uniqueKeywords")]
	[System.Text.Json.Serialization.JsonPropertyName("uniqueKeywords")]
	public List<string> UniqueKeywords { get; set; }

	public ShaderMetadata()
	{
	}

    /// <summary>
    /// Uses System.Text.Json and returns null for the JSON literal null; malformed JSON throws.
    /// </summary>
    public static ShaderMetadata? LoadFromJSON(string json)
    {
        return System.Text.Json.JsonSerializer.Deserialize<ShaderMetadata>(json);
    }

	/// <summary>
	/// UniqueKeywords is derived here, so variantGroups must not be null.
	/// </summary>
	public ShaderMetadata(string origin, ShaderSourceFile sourceFile, List<List<string>> variantGroups, List<ShaderSourceFile> includes)
	{
		Origin = origin;
		SourceFile = sourceFile;
		VariantGroups = variantGroups;
		IncludeFiles = includes;
		GenerateUniqueKeywords();
	}

	/// <summary>
	/// Returns the package's own metadata object with AssetIdentifier set to the path; the package
	/// is disposed when the method returns.
	/// </summary>
	public static ShaderMetadata GenerateMetadata(string file)
	{
		using ShaderPackage shaderPackage = new ShaderPackage(file);
		ShaderMetadata metadata = shaderPackage.Metadata;
		metadata.AssetIdentifier = file;
		return metadata;
	}

	public void CopyFrom(IAssetMetadata metadata)
	{
		if (metadata is ShaderMetadata shaderMetadata)
		{
			CopyFrom(shaderMetadata);
		}
		else
		{
			throw new Exception("Source metadata is not correct type: " + metadata);
		}
	}

	/// <summary>
	/// This copy is deep: source files are cloned and each variant group gets its own list. A null
	/// source list leaves this instance's list as it was, and an empty source list becomes a new
	/// empty list.
	/// </summary>
	public void CopyFrom(ShaderMetadata metadata)
	{
		AssetIdentifier = metadata.AssetIdentifier;
		MetadataVersion = metadata.MetadataVersion;
		Origin = metadata.Origin;
		SourceFile = metadata.SourceFile?.Clone();
		if (metadata.IncludeFiles != null)
		{
			IncludeFiles = new List<ShaderSourceFile>();
		}
		if (metadata.IncludeFiles?.Count > 0)
		{
			foreach (ShaderSourceFile includeFile in metadata.IncludeFiles)
			{
				IncludeFiles.Add(includeFile.Clone());
			}
		}
		if (metadata.VariantGroups != null)
		{
			VariantGroups = new List<List<string>>();
		}
		if (metadata.VariantGroups?.Count > 0)
		{
			foreach (List<string> variantGroup in metadata.VariantGroups)
			{
				List<string> list = new List<string>();
				foreach (string item in variantGroup)
				{
					list.Add(item);
				}
				VariantGroups.Add(list);
			}
		}
		if (metadata.UniqueKeywords != null)
		{
			UniqueKeywords = new List<string>();
		}
		if (metadata.UniqueKeywords?.Count > 0)
		{
			foreach (string uniqueKeyword in metadata.UniqueKeywords)
			{
				UniqueKeywords.Add(uniqueKeyword);
			}
		}
	}

	/// <summary>
	/// Yields SourceFile first, then each include; IncludeFiles must be non-null before the second
	/// item is requested.
	/// </summary>
	public IEnumerable<ShaderSourceFile> AllSourceFiles
	{
		get
		{
			yield return SourceFile;
			foreach (ShaderSourceFile includeFile in IncludeFiles)
			{
				yield return includeFile;
			}
		}
	}

	/// <summary>
	/// With no groups there is exactly one variant, the empty keyword list. Example: groups [[_,
	/// A], [B, C]] yield [B], [C], [A, B], [A, C].
	/// </summary>
	public IEnumerable<List<string>> EnumerateAllVariants(bool returnCopy = true)
	{
		if (VariantGroups.Count == 0)
		{
			yield return new List<string>();
			yield break;
		}
		foreach (List<string> item in EnumerateVariants(new List<string>(), 0, returnCopy))
		{
			yield return item;
		}
	}

	/// <summary>
	/// Goes depth-first over the groups: it adds a keyword, then recurses or yields at the last
	/// group, then removes that keyword. A keyword already picked by an earlier group is skipped,
	/// so groups [[A], [A, B]] yield only [A, B]. Without a copy, the yielded list is the working
	/// list and changes once iteration resumes.
	/// </summary>
	private IEnumerable<List<string>> EnumerateVariants(List<string> baseVariants, int groupIndex, bool returnCopy = true)
	{
		List<string> grp = VariantGroups[groupIndex];
		foreach (string keyword in grp)
		{
			if (!baseVariants.Contains(keyword))
			{
				if (keyword != "_")
				{
					baseVariants.Add(keyword);
				}
				if (groupIndex == VariantGroups.Count - 1)
				{
					if (returnCopy)
					{
						yield return baseVariants.ToList();
					}
					else
					{
						yield return baseVariants;
					}
				}
				else
				{
					foreach (List<string> item in EnumerateVariants(baseVariants, groupIndex + 1))
					{
						yield return item;
					}
				}
				// "_" was never added, so only real keywords are removed.
				if (keyword != "_")
				{
					baseVariants.RemoveAt(baseVariants.Count - 1);
				}
			}
		}
	}

	/// <summary>
	/// Sets bit i for each keyword at position i in UniqueKeywords and ignores unknown keywords. A
	/// group without "_" that none of the keywords match falls back to its first keyword. Example:
	/// UniqueKeywords [A, B, C], groups [[A, B], [_, C]], keywords [C] gives 4 | 1 = 5.
	/// </summary>
	public uint GetVariantIndex(List<string> keywords)
	{
		uint variantIndex = 0u;
		foreach (string keyword in keywords)
		{
			int keywordIndex = GetKeywordIndex(keyword);
			if (keywordIndex >= 0)
			{
				variantIndex |= (uint)(1 << keywordIndex);
			}
		}
		foreach (List<string> variantGroup in VariantGroups)
		{
			if (!variantGroup.Contains("_") && !variantGroup.Any((string k) => keywords.Contains(k)))
			{
				int firstKeywordIndex = GetKeywordIndex(variantGroup[0]);
				variantIndex |= (uint)(1 << firstKeywordIndex);
			}
		}
		return variantIndex;
	}

	public int GetKeywordIndex(string keyword)
	{
		return UniqueKeywords.IndexOf(keyword);
	}

	/// <summary>
	/// True when index fits in UniqueKeywords.Count bits, e.g. below 8 for three keywords.
	/// </summary>
	public bool IsValidIndex(uint index)
	{
		return index < 1 << UniqueKeywords.Count;
	}

	/// <summary>
	/// Skips blank entries and "_", removes duplicates, and sorts with the default string comparer,
	/// so bit positions depend on the set of keywords rather than on group order.
	/// </summary>
	public void GenerateUniqueKeywords()
	{
		HashSet<string> hashSet = new HashSet<string>();
		foreach (List<string> variantGroup in VariantGroups)
		{
			foreach (string item in variantGroup)
			{
				if (!string.IsNullOrWhiteSpace(item) && item != "_")
				{
					hashSet.Add(item);
				}
			}
		}
		UniqueKeywords = hashSet.ToList();
		UniqueKeywords.Sort();
	}
}
