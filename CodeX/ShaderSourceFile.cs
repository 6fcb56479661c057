/*
 * Pairs a shader source file name with its hash, stored under the JSON keys filename and hash.
 */
using Newtonsoft.Json;

namespace CodeX;

[JsonObject(MemberSerialization.OptIn)]
public class ShaderSourceFile
{
	[JsonProperty(PropertyName = "filename")]
	[System.Text.Json.Serialization.JsonPropertyName("filename")]
	public string FileName { get; set; }

	[JsonProperty(PropertyName = "hash")]
	[System.Text.Json.Serialization.JsonPropertyName("hash")]
	public string Hash { get; set; }

	public ShaderSourceFile()
	{
	}

	public ShaderSourceFile(string filename, string hash)
	{
		FileName = filename;
		Hash = hash;
	}

	/// <summary>
	/// Returns a new instance holding the same name and hash, so ShaderMetadata.CopyFrom gets
	/// objects separate from the source.
	/// </summary>
	public ShaderSourceFile Clone()
	{
		return new ShaderSourceFile(FileName, Hash);
	}

	public override string ToString()
	{
		return FileName + " (Hash: " + Hash + ")";
	}
}
