using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace CodeX.Tests;

public class AssetTests
{
	/// <summary>
	/// One temporary folder per run; each test builds inside its own subfolder.
	/// </summary>
	private static readonly string Dir = Directory.CreateTempSubdirectory("assettests").FullName;

	// A main shader with a shader_feature and an include that repeats one group and adds a mandatory one.
	private static string MakePackage(string name)
	{
		string folder = Directory.CreateDirectory(Path.Combine(Dir, name)).FullName;
		string main = Path.Combine(folder, "main.shader");
		File.WriteAllText(main, "Shader \"Test\" {\n#pragma multi_compile _ FOG\n#pragma shader_feature NORMALMAP\n#include \"inc/common.cginc\"\n#include \"UnityCG.cginc\"\n}\n");
		Directory.CreateDirectory(Path.Combine(folder, "inc"));
		File.WriteAllText(Path.Combine(folder, "inc", "common.cginc"), "#pragma multi_compile __ FOG\n#pragma multi_compile RED GREEN\n");
		string package = Path.Combine(folder, "test.shaderpkg");
		using (var created = ShaderPackage.CreateFromSource(main, File.Create(package), "unit test"))
		{
			// Each variant's payload is the single byte of its own index, so a byte read back
			// shows which index it was stored under.
			foreach (var keywords in created.Metadata.EnumerateAllVariants())
				created.WriteVariant(ShaderTargetPlatform.WindowsDX11.PackageName(), created.Metadata.GetVariantIndex(keywords), new MemoryStream(new[] { (byte)created.Metadata.GetVariantIndex(keywords) }));
		}
		return package;
	}

	// A shader package created from source, sources and variants written and read back, metadata enumerating the variants.
	[Fact]
	public void ShaderPackageRoundTrip()
	{
		using var package = new ShaderPackage(MakePackage("roundtrip"));
		var meta = package.Metadata;
		Assert.Equal("unit test", meta.Origin);
		Assert.Equal("main.shader", meta.SourceFile.FileName);
		// Only the include found beside the main file is listed, not UnityCG.cginc.
		Assert.Equal(new[] { "inc/common.cginc" }, meta.IncludeFiles.Select(f => f.FileName));
		// The include's "__ FOG" repeats the main file's group and is not added again; the
		// shader_feature becomes an optional "_" group.
		Assert.Equal(new[] { "_|FOG", "_|NORMALMAP", "RED|GREEN" }, meta.VariantGroups.Select(g => string.Join("|", g)));
		Assert.Equal(new[] { "FOG", "GREEN", "NORMALMAP", "RED" }, meta.UniqueKeywords);

		foreach (var file in meta.AllSourceFiles)
			Assert.Equal(file.Hash, package.ReadSource(file.FileName).ComputeSourceHash());
		var include = package.ReadSource("inc/common.cginc");
		Assert.True(include.IsInclude);
		Assert.Equal("#pragma multi_compile __ FOG\n#pragma multi_compile RED GREEN", include.GetSource());
		Assert.False(package.ReadSource("main.shader").IsInclude);

		var variants = meta.EnumerateAllVariants().Select(v => string.Join("+", v)).ToList();
		Assert.Equal(8, variants.Count);
		Assert.Contains("FOG+NORMALMAP+GREEN", variants);
		Assert.Contains("RED", variants);
		string platform = ShaderTargetPlatform.WindowsDX11.PackageName();
		// In sorted order the keyword bits are FOG 1, GREEN 2, NORMALMAP 4 and RED 8. FOG alone
		// falls back to RED in the mandatory group, so its index is 9. Index 10 (GREEN with RED)
		// is no variant and has no payload.
		Assert.Equal(new byte[] { 9 }, package.ReadVariant(platform, meta.GetVariantIndex(new List<string> { "FOG" })));
		Assert.Null(package.ReadVariant(platform, 10));
		Assert.Null(package.ReadVariant(ShaderTargetPlatform.LinuxOpenGL.PackageName(), 9));
	}

	// Metadata computed for a shader package, and copied.
	[Fact]
	public void ShaderMetadataGeneratedAndCopied()
	{
		string file = MakePackage("metadata");
		var meta = ShaderMetadata.GenerateMetadata(file);
		Assert.Equal(file, meta.AssetIdentifier);
		Assert.True(meta.IsLatestVersion);

		var copy = new ShaderMetadata();
		// Changing the copy's lists leaves the source's lists unchanged, so CopyFrom does not
		// share them.
		copy.CopyFrom((IAssetMetadata)meta);
		copy.VariantGroups[0].Add("EXTRA");
		copy.IncludeFiles.Clear();
		Assert.Equal(file, copy.AssetIdentifier);
		Assert.Equal(2, meta.VariantGroups[0].Count);
		Assert.Single(meta.IncludeFiles);
		Assert.Equal(meta.UniqueKeywords, copy.UniqueKeywords);
	}

	[Fact]
	public void VariantIndexRules()
	{
		var meta = new ShaderMetadata("o", new ShaderSourceFile("a", "h"), new List<List<string>> { new() { "_", "A" }, new() { "C", "B" } }, new List<ShaderSourceFile>());
		// Bits follow the sorted keywords A, B, C; the mandatory group falls back to its first keyword C.
		Assert.Equal(0b100u, meta.GetVariantIndex(new List<string>()));
		Assert.Equal(0b011u, meta.GetVariantIndex(new List<string> { "A", "B", "UNKNOWN" }));
		// With three keywords, indices 0 to 7 are in range, even though no variant uses all three.
		Assert.True(meta.IsValidIndex(7));
		Assert.False(meta.IsValidIndex(8));
		// A group whose "_" option is not first is optional too.
		var optionalLast = new ShaderMetadata("o", null, new List<List<string>> { new() { "A", "_" } }, null);
		Assert.Equal(0u, optionalLast.GetVariantIndex(new List<string>()));

		// A keyword already picked in an earlier group is skipped in a later one.
		var repeated = new ShaderMetadata("o", null, new List<List<string>> { new() { "A", "B" }, new() { "A", "C" } }, null);
		// Once A is picked in the first group, the second group offers only C, giving three
		// variants instead of four. With no groups there is one empty variant.
		Assert.Equal(new[] { "A+C", "B+A", "B+C" }, repeated.EnumerateAllVariants().Select(v => string.Join("+", v)));
		var none = new ShaderMetadata("o", null, new List<List<string>>(), null);
		Assert.Empty(Assert.Single(none.EnumerateAllVariants()));
	}

	[Fact]
	public void PackageWithoutMetadataIsRefused()
	{
		var stream = new MemoryStream();
		using (var zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
			zip.CreateEntry("Sources/main.shader");
		stream.Position = 0;
		Assert.Equal("Could not find metadata.json entry", Assert.Throws<Exception>(() => new ShaderPackage(stream)).Message);
	}
}
