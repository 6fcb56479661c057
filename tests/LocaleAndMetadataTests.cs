/*
 * Tests LocaleResource loading and ICU-style message formatting. It also tests asset metadata
 * computed from files or an in-memory MeshX and carried through both JSON serializers and
 * CopyFrom. Every test writes its inputs into the one temporary folder held in Dir. The expected
 * numbers come from geometry and pixels worked out by hand from the small inputs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class LocaleAndMetadataTests
{
	/// <summary>
	/// Created once, when the class is first used, and shared by all tests here.
	/// </summary>
	private static readonly string Dir = Directory.CreateTempSubdirectory("localemeta").FullName;

	// A locale file loaded over another, messages formatted with the rules of their own locale.
	[Fact]
	public async Task LocaleLoadedAdditivelyAndFormatted()
	{
		// Czech is loaded first, so it keeps Hello and Files. English adds only Pet, which Czech
		// lacks.
		string cs = Path.Combine(Dir, "cs.json"), en = Path.Combine(Dir, "en.json");
		File.WriteAllText(cs, "{\"localeCode\":\"cs\",\"authors\":[\"Ann\"],\"messages\":{\"Hello\":\"Ahoj {name}\",\"Files\":\"{n, plural, one {# soubor} few {# soubory} other {# souborů}}\"}}");
		// Apostrophe quoting makes '{' and '}' literal braces around the substituted name.
		File.WriteAllText(en, "{\"localeCode\":\"en\",\"authors\":[\"Ann\",\"Bob\"],\"messages\":{\"Hello\":\"Hello {name}\",\"Files\":\"{n, plural, one {# file} other {# files}}\",\"Pet\":\"{kind, select, cat {A cat} other {An animal}} named '{'{name}'}'\"}}");
		var locale = new LocaleResource();
		await locale.LoadAdditively(cs);
		await locale.LoadAdditively(en);

		// The three keys are Hello and Files from cs and Pet from en.
		Assert.Equal(3, locale.MessageCount);
		Assert.Equal("Ahoj Eva", locale.Format("Hello", new Dictionary<string, object> { ["name"] = "Eva" }));
		// Czech plural rules put 3 in the few category and 5 in other.
		Assert.Equal("3 soubory", locale.Format("Files", new Dictionary<string, object> { ["n"] = 3 }));
		Assert.Equal("5 souborů", locale.Format("Files", new Dictionary<string, object> { ["n"] = 5 }));
		Assert.Equal("A cat named {Tom}", locale.Format("Pet", new Dictionary<string, object> { ["kind"] = "cat", ["name"] = "Tom" }));
		// Any value other than cat falls to the other branch of the select.
		Assert.Equal("An animal named {Rex}", locale.Format("Pet", new Dictionary<string, object> { ["kind"] = "dog", ["name"] = "Rex" }));
		Assert.Equal("en", locale.GetKeyLocaleCode("Pet"));
		// Authors from both files are merged, each listing the locales in load order.
		Assert.Equal(new[] { "Ann:cs,en", "Bob:en" }, locale.Authors.Select(a => a.Key + ":" + string.Join(",", a.Value)));

		// A missing key: Format and GetKeyLocaleCode give null, GetMessagePattern throws.
		Assert.False(locale.HasKey("Missing"));
		Assert.Null(locale.Format("Missing", null));
		Assert.Null(locale.GetKeyLocaleCode("Missing"));
		Assert.Throws<KeyNotFoundException>(() => locale.GetMessagePattern("Missing"));
		// The region suffix after the hyphen is dropped.
		Assert.Equal("pt", LocaleResource.GetMainLanguage("pt-BR"));
	}

	// Metadata computed for a mesh file, then kept through JSON and CopyFrom.
	[Fact]
	public void MeshMetadataComputed()
	{
		string file = Path.Combine(Dir, "mesh.obj");
		File.WriteAllText(file, "v 0 0 0\nv 2 0 0\nv 0 1 0\nv 0 0 4\nf 1 2 3\nf 1 3 4\nf 1 2 4\n");
		var meta = MeshMetadata.GenerateMetadata(file);
		Assert.Equal(file, meta.AssetIdentifier);
		Assert.True(meta.IsLatestVersion);
		// Four vertices and three faces, all in one submesh.
		Assert.Equal((4, 3, 1), (meta.VertexCount, meta.TotalTriangleCount, meta.SubmeshCount));
		Assert.Equal(new BaseX.float3(2, 1, 4), meta.Bounds.max);
		Assert.Equal(new BaseX.float3(0, 0, 0), meta.Bounds.min);
		// Areas 1, 2, 4; longest edges sqrt 5, 17, 20.
		Assert.Equal(new[] { 1f, 4f, 7f / 3, 2f }, new[] { meta.SmallestTriangleArea, meta.LargestTriangleArea, meta.AverageTriangleArea, meta.MedianTriangleArea });
		// Sorted longest edges are √5, √17 and √20, so the median is √17 and the largest is √20.
		Assert.Equal(MathF.Sqrt(17), meta.MedianTriangleSize, 5);
		Assert.Equal(MathF.Sqrt(20), meta.LargestTriangleSize, 5);
		Assert.Equal(3, Assert.Single(meta.SubmeshMetadata).elementCount);
		Assert.Null(meta.BoneMetadata);

		// A Newtonsoft round trip followed by CopyFrom through the interface must reproduce the
		// text form and the bounds.
		var json = Newtonsoft.Json.JsonConvert.DeserializeObject<MeshMetadata>(Newtonsoft.Json.JsonConvert.SerializeObject(meta));
		var copy = new MeshMetadata();
		copy.CopyFrom((IAssetMetadata)json);
		Assert.Equal(meta.ToString(), copy.ToString());
		Assert.Equal(meta.Bounds, copy.Bounds);
		Assert.Equal(meta.SubmeshMetadata[0].bounds, copy.SubmeshMetadata[0].bounds);
		// System.Text.Json is checked on its own, including the per-submesh bounds.
		var stj = System.Text.Json.JsonSerializer.Deserialize<MeshMetadata>(System.Text.Json.JsonSerializer.Serialize(meta));
		Assert.Equal(meta.Bounds, stj.Bounds);
		Assert.Equal((3, meta.SubmeshMetadata[0].bounds), (stj.SubmeshMetadata[0].elementCount, stj.SubmeshMetadata[0].bounds));
		// Assert.Throws wants exactly Exception, not a subtype, for copying from a different
		// metadata kind.
		Assert.Throws<Exception>(() => copy.CopyFrom(new ShaderMetadata()));
	}

	[Fact]
	public void MeshStatisticsPerSubmeshAndEvenMedian()
	{
		var mesh = new BaseX.MeshX();
		foreach (var p in new[] { new BaseX.float3(0, 0, 0), new BaseX.float3(1, 0, 0), new BaseX.float3(0, 1, 0), new BaseX.float3(5, 5, 5) })
		{
			var q = p;
			mesh.AddVertex(ref q);
		}
		// A mesh with vertices but no submeshes gives a median area of 0 rather than failing on an
		// empty list.
		var empty = MeshMetadata.GenerateMetadata(mesh);
		Assert.Equal(0f, empty.MedianTriangleArea);
		var triangles = mesh.AddSubmesh<BaseX.TriangleSubmesh>();
		triangles.AddTriangle(0, 1, 2);
		// The reversed winding repeats the same triangle, so each area appears twice.
		triangles.AddTriangle(0, 2, 1);
		triangles.AddTriangle(0, 1, 3);
		// a = ½|(1,0,0)×(5,5,5)| = ½|(0,−5,5)| ≈ 3.54, so 0.5 and a each occur twice.
		triangles.AddTriangle(0, 3, 1);
		var points = mesh.AddSubmesh<BaseX.PointSubmesh>();
		points.IncreaseCount(1);
		var meta = MeshMetadata.GenerateMetadata(mesh);
		Assert.Equal((4, 1), (meta.TotalTriangleCount, meta.TotalPointCount));
		// Areas 0.5, 0.5, a, a: the median is the mean of the middle two.
		Assert.Equal((0.5f + meta.LargestTriangleArea) / 2, meta.MedianTriangleArea);
		// Submesh 0 reaches vertex 3, so its bounds extend to (5,5,5).
		Assert.Equal(new BaseX.float3(5, 5, 5), meta.SubmeshMetadata[0].bounds.max);
		// The single point has one index per element and lies at the origin.
		Assert.Equal((1, 1, new BaseX.float3(0, 0, 0)), (meta.SubmeshMetadata[1].indicesPerElement, meta.SubmeshMetadata[1].elementCount, meta.SubmeshMetadata[1].bounds.max));
	}

	// Metadata computed for an image file and for a cubemap.
	[Fact]
	public void ImageMetadataComputed()
	{
		var bitmap = new Bitmap2D(16, 8, TextureFormat.RGBA32, false);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 16; x++)
				bitmap.SetPixel32(x, y, new color32((byte)(x * 16), 90, 40, (byte)(x < 8 ? 128 : 255)));
		string png = Path.Combine(Dir, "image.png");
		Assert.True(bitmap.Save(png));
		var meta = AssetMetadataHelper.ComputeMetadata<BitmapMetadata>(png);
		// Partial alpha is reported as Alpha rather than one-bit, and varying red as Color.
		Assert.Equal((png, 16, 8, ColorChannelData.Color, AlphaChannelData.Alpha, true), (meta.AssetIdentifier, meta.Width, meta.Height, meta.ColorData, meta.AlphaData, meta.IsLatestVersion));
		Assert.Equal(AssetVariantType.Texture, AssetMetadataHelper.MetadataToAssetType(meta.GetType()));

		var cube = new BitmapCube(4, 4, TextureFormat.RGBAHalf, true);
		// One texel on the NegZ face is set to grey with alpha 0.
		cube[1, 2, BitmapCube.Face.NegZ] = new BaseX.color(0.5f, 0.5f, 0.5f, 0f);
		string file = Path.Combine(Dir, "cube.bin");
		cube.Save(file);
		var cubeMeta = AssetMetadataHelper.ComputeMetadata<CubemapMetadata>(file);
		Assert.Equal((4, true, ColorChannelData.Grayscale, AlphaChannelData.OneBitAlpha), (cubeMeta.Size, cubeMeta.MipMaps, cubeMeta.ColorData, cubeMeta.AlphaData));
		var copy = new BitmapMetadata();
		copy.CopyFrom((IAssetMetadata)meta);
		Assert.Equal((meta.Width, meta.AlphaData, meta.AssetIdentifier), (copy.Width, copy.AlphaData, copy.AssetIdentifier));
		// Copying cubemap metadata into bitmap metadata is a kind mismatch, so it throws.
		Assert.Throws<Exception>(() => copy.CopyFrom((IAssetMetadata)cubeMeta));
	}
}
