/*
 * Checks the variant generators. Descriptors parsed from identifier strings of key=value pairs
 * select a compression, size or platform. GenerateVariants turns a source file into variant files
 * and reports each as an identifier and a file, which are loaded back to check their format and
 * size. Large textures and cubemaps yield a full-size level without mips and a half-size level
 * with them. Later tests cover identifier round trips, choosing the best available chain and
 * comparing variant versions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class AssetVariantTests
{
	private static readonly string Dir = Directory.CreateTempSubdirectory("variants").FullName;

	/// <summary>
	/// Fills a gradient image: red grows with x, green with y, and the first eight columns have
	/// alpha 128 while the rest have 255.
	/// </summary>
	private static Bitmap2D Pattern(int width, int height, bool mipmaps)
	{
		var bitmap = new Bitmap2D(width, height, TextureFormat.RGBA32, mipmaps);
		for (int y = 0; y < height; y++)
			for (int x = 0; x < width; x++)
				bitmap.SetPixel32(x, y, new color32((byte)(x * 4), (byte)(y * 2), 40, (byte)(x < 8 ? 128 : 255)));
		return bitmap;
	}

	// Texture variants of an image for a descriptor made from its identifier.
	[Fact]
	public void TextureVariantsOfImage()
	{
		string png = Path.Combine(Dir, "image.png");
		Assert.True(Pattern(256, 128, false).Save(png));
		var meta = AssetMetadataHelper.ComputeMetadata<BitmapMetadata>(png);

		// IsValidCloudVariant checks the request against the image's metadata; at 512 wide,
		// further down, it fails for this 256-wide image.
		var descriptor = AssetVariantHelper.FromIdentifier<Texture2DVariantDescriptor>("compression=BC1_LZMA&quality=100&width=256&height=128&mips=True&filtering=Bilinear");
		Assert.True(descriptor.IsValidCloudVariant(meta));
		var reported = new List<ComputedVariantResult>();
		// The callback receives each result as it is made, in the same order as the returned list.
		var results = AssetVariantHelper.GenerateVariants(png, descriptor, variantGenerated: reported.Add);
		Assert.Equal(results, reported);
		// 256x128 is over the mip pixel budget, so the chain is 256x128 without mips and 128x64 with them (written last first).
		Assert.Equal(descriptor.GenerateCloudChain().Select(d => d.VariantIdentifier).Reverse(), results.Select(r => r.identifier));
		var top = Bitmap2D.LoadRaw(results[1].file);
		var small = Bitmap2D.LoadRaw(results[0].file);
		Assert.Equal((TextureFormat.BC1, new int2(256, 128), false), (top.Format, top.Size, top.HasMipMaps));
		// A 128x64 chain halves down to 1 in width: 128, 64, 32, 16, 8, 4, 2, 1, which is eight
		// levels.
		Assert.Equal((new int2(128, 64), 8), (small.Size, small.MipMapLevels));

		foreach (string compression in new[] { "RawRGBA", "RawRGBAHalf" })
		{
			// Raw compressions are read with Load rather than LoadRaw and are scaled to the
			// requested 64x32.
			var raw = AssetVariantHelper.GenerateVariants(png, Texture2DVariantDescriptor.FromIdentifier($"compression={compression}&quality=100&width=64&height=32&mips=False"));
			Assert.Equal(new int2(64, 32), Bitmap2D.Load(Assert.Single(raw).file).Size);
		}
		Assert.False(new Texture2DVariantDescriptor(TextureCompression.BC1_LZMA, 100, 512, 128, false, Filtering.Bilinear).IsValidCloudVariant(meta));
	}

	// Cubemap variants of a cubemap image.
	[Fact]
	public void CubemapVariantsOfImage()
	{
		var face = Pattern(64, 64, true);
		// The face gets box-filtered mipmaps before it is copied into all six faces, so the cube
		// file carries mips and its metadata reports them.
		face.GenerateMipmapsBox();
		var cube = new BitmapCube(64, 64, TextureFormat.RGBA32, true);
		for (int i = 0; i < 6; i++)
			cube.FillFrom(face, (BitmapCube.Face)i);
		string file = Path.Combine(Dir, "sky.cube");
		cube.Save(file);
		var meta = CubemapMetadata.GenerateMetadata(file);
		Assert.Equal((64, true), (meta.Size, meta.MipMaps));

		var descriptor = (CubemapVariantDescriptor)AssetVariantHelper.FromIdentifier(AssetVariantType.Cubemap, "compression=BC3_LZMA&quality=100&size=64&mips=True");
		Assert.True(descriptor.IsValidCloudVariant(meta));
		var results = AssetVariantHelper.GenerateVariants(file, descriptor);
		// 6 faces of 64x64 are over the budget: 64 without mips, then 32 with mips.
		var sizes = results.Select(r => BitmapCube.Load(r.file)).Select(c => (c.Format, c.Size.x, c.HasMipMaps));
		Assert.Equal(new[] { (TextureFormat.BC3, 32, true), (TextureFormat.BC3, 64, false) }, sizes);
		// The first result is the half-size level, and its identifier states size 32 instead of
		// the requested 64.
		Assert.Equal("compression=BC3_LZMA&quality=100&size=32&mips=True", results[0].identifier);
	}

	// A shader variant out of a shader package.
	[Fact]
	public void ShaderVariantOfPackage()
	{
		string folder = Directory.CreateDirectory(Path.Combine(Dir, "shader")).FullName;
		string main = Path.Combine(folder, "main.shader");
		// One group "_ FOG" gives two variants: index 0 without FOG and index 1 with it. Only
		// index 1 gets a payload.
		File.WriteAllText(main, "#pragma multi_compile _ FOG\n");
		string package = Path.Combine(folder, "test.shaderpkg");
		using (var created = ShaderPackage.CreateFromSource(main, File.Create(package), "test"))
			created.WriteVariant(ShaderTargetPlatform.LinuxOpenGL.PackageName(), 1, new MemoryStream(new byte[] { 1, 2, 3 }));
		var meta = AssetMetadataHelper.ComputeMetadata<ShaderMetadata>(package);

		// The variant index is written as eight hex digits.
		var descriptor = AssetVariantHelper.FromIdentifier<ShaderVariantDescriptor>("variant=00000001&platform=LinuxOpenGL");
		Assert.True(descriptor.IsValidCloudVariant(meta));
		var result = Assert.Single(AssetVariantHelper.GenerateVariants(package, descriptor));
		Assert.Equal(descriptor.VariantIdentifier, result.identifier);
		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(result.file));
		// Index 0 was never written, so nothing is generated; index 2 is past the two indices that
		// one keyword allows.
		Assert.Empty(AssetVariantHelper.GenerateVariants(package, new ShaderVariantDescriptor(0, ShaderTargetPlatform.LinuxOpenGL)));
		Assert.False(new ShaderVariantDescriptor(2, ShaderTargetPlatform.LinuxOpenGL).IsValidCloudVariant(meta));
	}

	// A convex-hull and a mesh-collider variant of a mesh file, each read back.
	[Fact]
	public void MeshVariantsOfMeshFile()
	{
		string obj = Path.Combine(Dir, "cube.obj");
		// A unit cube of six quad faces, using 1-based OBJ indices.
		File.WriteAllText(obj, "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 0\nv 0 0 1\nv 1 0 1\nv 1 1 1\nv 0 1 1\nf 1 4 3 2\nf 5 6 7 8\nf 1 2 6 5\nf 4 8 7 3\nf 1 5 8 4\nf 2 3 7 6\n");
		var mesh = new MeshX(obj);
		using var pool = new BepuUtilities.Memory.BufferPool();

		var hullDescriptor = AssetVariantHelper.FromIdentifier<MeshVariantDescriptor>("datatype=ConvexHullCollider&compression=LZ4");
		using (var stream = File.OpenRead(Assert.Single(AssetVariantHelper.GenerateVariants(obj, hullDescriptor)).file))
		{
			BepuMeshHelper.DeserializeConvexHull(MeshCompression.LZ4, stream, pool, null, out var hull);
			// The hull has one face per cube side and is centred in the unit cube.
			Assert.Equal((6, new float3(0.5f, 0.5f, 0.5f)), (hull.convexHull.FaceToVertexIndicesStart.Length, hull.center));
		}

		var colliderDescriptor = AssetVariantHelper.FromIdentifier<MeshVariantDescriptor>("datatype=MeshCollider&compression=LZMA");
		var result = Assert.Single(AssetVariantHelper.GenerateVariants(obj, colliderDescriptor));
		Assert.Equal(colliderDescriptor.VariantIdentifier, result.identifier);
		using (var stream = File.OpenRead(result.file))
		{
			BepuMeshHelper.DeserializeMeshCollider(mesh, false, MeshCompression.LZMA, stream, pool, null, null, out var collider);
			// Twelve leaves are the six quads, each split into two triangles.
			Assert.Equal(12, collider.Tree.LeafCount);
		}
	}

	[Fact]
	public void IdentifiersRoundTrip()
	{
		IAssetVariantDescriptor[] descriptors =
		{
			new Texture2DVariantDescriptor(TextureCompression.BC7_LZMA, 80, 300, 200, true, Filtering.Box),
			new Texture2DVariantDescriptor(TextureCompression.RawRGBA, 100, 16, 16, false, Filtering.Bilinear, 0),
			new CubemapVariantDescriptor(TextureCompression.BC6H_LZMA, 60, 128, true),
			new ShaderVariantDescriptor(26, ShaderTargetPlatform.AndroidOpenGL),
			new MeshVariantDescriptor(MeshDataType.DualSidedMeshCollider, MeshCompression.LZMA),
		};
		foreach (var descriptor in descriptors)
		{
			var parsed = AssetVariantHelper.FromIdentifier(descriptor.GetType(), descriptor.VariantIdentifier);
			Assert.Equal(descriptor.GetType(), parsed.GetType());
			// dynamic resolves Equals against the runtime types, so a typed overload is used if
			// the descriptor has one.
			Assert.True(((dynamic)descriptor).Equals((dynamic)parsed));
			Assert.Equal(descriptor.VariantIdentifier, parsed.VariantIdentifier);
		}
		// 26 is 0x1A, padded to eight hex digits.
		Assert.Equal("variant=0000001A&platform=AndroidOpenGL", descriptors[3].VariantIdentifier);
		Assert.StartsWith("compression=", descriptors[1].VariantIdentifier);
		// A missing platform or an empty string gives an invalid descriptor. An unknown
		// compression name throws, and a type that is not a descriptor is refused.
		Assert.False(ShaderVariantDescriptor.FromIdentifier("variant=1").IsValid);
		Assert.False(Texture2DVariantDescriptor.FromIdentifier("").IsValid);
		Assert.Throws<ArgumentException>(() => Texture2DVariantDescriptor.FromIdentifier("compression=Nope&width=1&height=1"));
		Assert.Throws<Exception>(() => AssetVariantHelper.FromIdentifier(typeof(string), "x"));
	}

	[Fact]
	public void BestAlternateChain()
	{
		// The requested 256x128 with mips is split into this two-level chain, as in the generated
		// texture variants.
		var request = new Texture2DVariantDescriptor(TextureCompression.BC1_Crunched, 100, 256, 128, true, Filtering.Bilinear);
		var chain = request.GenerateCloudChain();
		Assert.Equal(new[] { "256x128:False", "128x64:True" }, chain.Select(d => $"{d.Width}x{d.Height}:{d.MipMaps}"));

		Texture2DVariantDescriptor Available(TextureCompression c, int w, int h, bool mips) => new(c, 100, w, h, mips, Filtering.Bilinear);
		var available = new List<Texture2DVariantDescriptor>
		{
			Available(TextureCompression.BC1_Crunched, 256, 128, false),
			Available(TextureCompression.BC1_LZMA, 256, 128, false),
			Available(TextureCompression.BC1_LZMA, 128, 64, true),
			Available(TextureCompression.BC1_Crunched, 128, 64, true),
			Available(TextureCompression.RawRGBA, 128, 64, true),
		};
		// The LZMA form of the crunched request scores higher; a later level takes the best compression available.
		var best = request.GetBestAlternateChain(available);
		Assert.Equal(new[] { available[1], available[2] }, best);
		// The filter limits the candidates to crunched entries, so both levels come from them.
		Assert.Equal(new[] { available[0], available[3] }, request.GetBestAlternateChain(available, d => d.TextureCompression == TextureCompression.BC1_Crunched));
		// These removals drop the 128x64 BC1_LZMA and then the 128x64 BC1_Crunched, leaving
		// RawRGBA as the only second level, which is still chosen. Removing it too leaves no
		// 128x64 entry, and the chain is null.
		available.RemoveAt(2);
		available.RemoveAt(2);
		Assert.Equal(new[] { available[1], available[2] }, request.GetBestAlternateChain(available));
		available.RemoveAt(2);
		Assert.Null(request.GetBestAlternateChain(available));
	}

	[Fact]
	public void VersionComparisonRules()
	{
		var older = new Texture2DVariantDescriptor(TextureCompression.BC1_LZMA, 100, 8, 8, false, Filtering.Bilinear, 1);
		var newer = new Texture2DVariantDescriptor(TextureCompression.BC1_LZMA, 100, 8, 8, false, Filtering.Bilinear, 2);
		Assert.True(AssetVariantHelper.VersionEquals(older, older, VersionComparison.Exact));
		Assert.False(AssetVariantHelper.VersionEquals(newer, older, VersionComparison.Exact));
		Assert.True(AssetVariantHelper.VersionEquals(newer, older, VersionComparison.AllowNewer));
		Assert.False(AssetVariantHelper.VersionEquals(older, newer, VersionComparison.AllowNewer));
		// Plain equality tells the versions apart; only the overload with AllowNewer lets the
		// newer stand for the older, never the reverse.
		Assert.NotEqual(newer, older);
		Assert.True(newer.Equals(older, VersionComparison.AllowNewer));
		Assert.False(older.Equals(newer, VersionComparison.AllowNewer));
		// Originals are equal whatever their version, so a hash set keeps one.
		Assert.Single(new HashSet<Texture2DVariantDescriptor> { new() { VariantVersion = 1 }, new() { VariantVersion = 2 } });
	}
}
