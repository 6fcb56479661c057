/*
 * Exercises 2D, 3D and cube bitmaps end to end: raw save/load in both encodings, format
 * conversion, box mipmaps, image files and EXR conversion, .cube LUT decoding, block compression,
 * QR code output, Repeat bilinear sampling, and refusal of bad raw headers and unknown extensions.
 * Pattern gives a coordinate-derived image that most round trips compare byte for byte, and Temp
 * gives each written file its own path in the temp directory.
 */
using System;
using System.IO;
using BaseX;
using QRCoder;
using Xunit;

namespace CodeX.Tests;

public class BitmapTests
{
	/// <summary>
	/// A new GUID per call, so each test writes its own file and tests running in parallel never
	/// share a path.
	/// </summary>
	private static string Temp(string extension) => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);

	/// <summary>
	/// Each channel comes from the coordinates, so a swapped channel or row changes the bytes;
	/// pixel (3,1) is r 90, g 60, b 3*1*10+5 = 35, a 252.
	/// </summary>
	private static Bitmap2D Pattern(int width, int height, TextureFormat format = TextureFormat.RGBA32, bool mipmaps = false)
	{
		var bitmap = new Bitmap2D(width, height, format, mipmaps);
		for (int y = 0; y < height; y++)
			for (int x = 0; x < width; x++)
				bitmap.SetPixel32(x, y, new color32((byte)(x * 30), (byte)(y * 60), (byte)(x * y * 10 + 5), (byte)(255 - x)));
		return bitmap;
	}

	// A bitmap made from pixels, raw save/load (uncompressed and LZMA), conversion, mipmaps.
	[Fact]
	public void Bitmap2DRawConvertMipmaps()
	{
		Bitmap2D bitmap = Pattern(8, 4);
		foreach (RawBitmapEncoding encoding in new[] { RawBitmapEncoding.Uncompressed, RawBitmapEncoding.LZMA })
		{
			var stream = new MemoryStream();
			bitmap.SaveRaw(stream, encoding);
			stream.Position = 0;
			Bitmap2D loaded = Bitmap2D.LoadRaw(stream);
			Assert.Equal(bitmap.Size, loaded.Size);
			Assert.Equal(TextureFormat.RGBA32, loaded.Format);
			Assert.Equal(bitmap.RawData, loaded.RawData);
		}

		Bitmap2D half = bitmap.ConvertTo(TextureFormat.RGBAHalf);
		// RGBAHalf is four 2-byte channels, so 8x4 pixels take 32 * 8 = 256 bytes.
		Assert.Equal(bitmap.Size.x * bitmap.Size.y * 8, half.RawData.Length);
		// Pixel (3,1) has r = 3 * 30 = 90, read back as 90/255 to three decimals because half
		// precision is coarse.
		Assert.Equal(90 / 255f, half.GetPixel(3, 1).r, 3);
		Assert.Equal(bitmap.RawData, half.ConvertTo(TextureFormat.RGBA32).RawData);
		// Pattern pixel (2,1) is (60, 60, 2*1*10+5 = 25, 255-2 = 253); after BGRA conversion
		// GetPixel32 still returns channels in r, g, b, a order.
		Assert.Equal(new color32(60, 60, 25, 253), bitmap.ConvertTo(TextureFormat.BGRA32).GetPixel32(2, 1));

		Bitmap2D mipmapped = Pattern(4, 4, TextureFormat.RGBAFloat, mipmaps: true);
		mipmapped.GenerateMipmapsBox();
		// A 4x4 base gives levels 4x4, 2x2 and 1x1; at 16 bytes per RGBAFloat pixel that is 21 *
		// 16 = 336 bytes.
		Assert.Equal(3, mipmapped.MipMapLevels);
		Assert.Equal((16 + 4 + 1) * 16, mipmapped.RawData.Length);
		// Level 1 pixel (1,0) covers base pixels x 2..3, y 0..1; their blue bytes 5, 5, 25 and 35
		// average to 17.5/255.
		color expected = (mipmapped.GetPixel(2, 0) + mipmapped.GetPixel(3, 0) + mipmapped.GetPixel(2, 1) + mipmapped.GetPixel(3, 1)) * 0.25f;
		Assert.True(MathX.Approximately(expected.b, mipmapped.GetPixel(1, 0, 1).b));
		// UVs of a mip level span that level: u = 0.5 of the 2x2 level is its column 1.
		Assert.Equal(mipmapped.GetPixel(1, 0, 1), mipmapped.SampleUV(new float2(0.5f, 0f), WrapMode.Repeat, 1));
		Assert.Equal(new int2(2, 1), bitmap.GetRescaled(2, 1).Size);
	}

	// Image files through the FreeImage replacement.
	[Fact]
	public void Bitmap2DImageFiles()
	{
		Bitmap2D bitmap = Pattern(6, 5);
		string png = Temp(".png");
		// PNG is lossless, so the loaded bytes must equal the source; for JPEG and WebP below only
		// the size is compared.
		Assert.True(bitmap.Save(png));
		Bitmap2D loaded = Bitmap2D.Load(png);
		Assert.Equal(TextureFormat.RGBA32, loaded.Format);
		Assert.Equal(bitmap.RawData, loaded.RawData);
		foreach (string extension in new[] { ".jpg", ".webp" })
		{
			string file = Temp(extension);
			Assert.True(bitmap.Save(file));
			Assert.Equal(bitmap.Size, Bitmap2D.Load(file).Size);
		}
		string alpha = Temp(".png");
		Assert.True(Pattern(6, 5, TextureFormat.Alpha8).Save(alpha));
		Assert.Equal(bitmap.Size, Bitmap2D.Load(alpha).Size);
		string converted = Temp(".png");
		// With maxSize 3 the 6x5 image is scaled to 3 wide, and the height of 2.5 comes out as 2.
		TextureEncoder.ConvertToPNG(png, converted, maxSize: 3);
		Assert.Equal(new int2(3, 2), Bitmap2D.Load(converted).Size);

		// EXR (half, ZIP in blocks of 16 rows) from the PNG and from an HDR with values above 1 keeps their pixels.
		var bright = new Bitmap2D(8, 20, TextureFormat.RGBAFloat, false);
		for (int y = 0; y < 20; y++)
			for (int x = 0; x < 8; x++)
				bright.SetPixel(x, y, new color(x * 0.75f, y / 19f, 0.25f, 1f));
		string hdr = Temp(".hdr");
		Assert.True(bright.Save(hdr));
		Bitmap2D exrLoaded = null;
		foreach (string source in new[] { png, hdr })
		{
			string exr = Temp(".exr");
			TextureEncoder.ConvertToEXR(source, exr);
			Bitmap2D expected = Bitmap2D.Load(source);
			exrLoaded = Bitmap2D.Load(exr);
			Assert.Equal(TextureFormat.RGBAHalf, exrLoaded.Format);
			// The EXR is converted back to the source format so the PNG case compares RGBA32 bytes
			// and the HDR case float bytes.
			Assert.Equal(expected.RawData, exrLoaded.ConvertTo(expected.Format).RawData);
		}
		// Pixel (6,3) has r = 6 * 0.75 = 4.5, exact in half precision.
		Assert.Equal(4.5f, exrLoaded.GetPixel(6, 3).r);
	}

	// A 3D bitmap saved and loaded; a .cube LUT decoded.
	[Fact]
	public void Bitmap3DAndCubeLut()
	{
		var volume = new Bitmap3D(4, 3, 2, TextureFormat.RGBA32, mipmaps: true);
		// The voxel at (3,2,1) is the last one of the 4x3x2 volume.
		volume[new int3(3, 2, 1)] = new color(1f, 0.5f, 0f, 1f);
		string file = Temp(".3d");
		volume.Save(file);
		Bitmap3D loaded = Bitmap3D.Load(file);
		Assert.Equal(volume.Size, loaded.Size);
		Assert.True(loaded.HasMipMaps);
		Assert.Equal(volume.RawData, loaded.RawData);

		// Entries run with red fastest, then green, then blue, so cube[x,y,z] is entry x + 2y +
		// 4z: [1,0,1] is entry 5 ("1 0 1") and [0,1,0] is entry 2 ("0 1 0").
		string lut = "# test\nLUT_3D_SIZE 2\n0 0 0\n1 0 0\n0 1 0\n1 1 0\n0 0 1\n1 0 1\n0 1 1\n1 1 1\n";
		Bitmap3D cube = VolumeDecoder.DecodeCube(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(lut)));
		Assert.Equal(new int3(2, 2, 2), cube.Size);
		Assert.Equal(new color(1f, 0f, 1f, 1f), cube[1, 0, 1]);
		Assert.Equal(new color(0f, 1f, 0f, 1f), cube[0, 1, 0]);
		// A 1D LUT header yields null rather than a volume.
		Assert.Null(VolumeDecoder.DecodeCube(new MemoryStream(System.Text.Encoding.ASCII.GetBytes("LUT_1D_SIZE 4\n"))));
	}

	// A cube bitmap saved and loaded.
	[Fact]
	public void BitmapCubeSaveLoad()
	{
		var cube = new BitmapCube(4, 4, TextureFormat.RGBAHalf, mipmaps: true);
		for (int face = 0; face < 6; face++)
			cube.SetPixel(face % 4, 1, (BitmapCube.Face)face, new color(face / 5f, 0.25f, 2f, 1f));
		foreach (RawBitmapEncoding encoding in new[] { RawBitmapEncoding.Uncompressed, RawBitmapEncoding.LZMA })
		{
			string file = Temp(".cube");
			cube.Save(file, encoding);
			BitmapCube loaded = BitmapCube.Load(file);
			Assert.Equal(cube.RawData, loaded.RawData);
			Assert.Equal(new color(1f, 0.25f, 2f, 1f), loaded.GetPixel(1, 1, BitmapCube.Face.NegZ));
		}
		Bitmap2D face3 = cube.GetFaceAsBitmap2D(BitmapCube.Face.NegY);
		Assert.Equal(0.6f, face3.GetPixel(3, 1).r, 3);
	}

	// Block compression to BC1 and BC7; unsupported targets; crunch.
	[Fact]
	public void BlockCompression()
	{
		Bitmap2D bitmap = Pattern(8, 8, TextureFormat.RGB24, mipmaps: true);
		// levels 8x8, 4x4, 2x2 and 1x1 each take whole 4x4 blocks: 4 + 1 + 1 + 1 blocks
		Bitmap2D bc1 = bitmap.BlockCompress(TextureFormat.BC1);
		// BC1 uses 8 bytes per 4x4 block and the four levels need 4 + 1 + 1 + 1 = 7 blocks.
		Assert.Equal(7 * 8, bc1.RawData.Length);
		Assert.Contains(bc1.RawData, b => b != 0);
		// BC1 holds no alpha, so a faint pixel keeps its colour.
		var faint = new Bitmap2D(4, 4, TextureFormat.RGBA32, false);
		faint.Fill(0, 0, 4, 4, new color32(200, 100, 50, 60));
		var decoded = new BCnEncoder.Decoder.BcDecoder().DecodeRaw(faint.BlockCompress(TextureFormat.BC1).RawData, 4, 4, BCnEncoder.Shared.CompressionFormat.Bc1);
		// The summed error of r, g and b per decoded pixel must stay under 12 of 255.
		Assert.All(decoded, c => Assert.True(Math.Abs(c.r - 200) + Math.Abs(c.g - 100) + Math.Abs(c.b - 50) < 12, c.ToString()));
		Bitmap2D bc7 = bitmap.BlockCompress(TextureFormat.BC7);
		// BC7 uses 16 bytes per block over the same 7 blocks.
		Assert.Equal(7 * 16, bc7.RawData.Length);

		var notBlock = Assert.Throws<Exception>(() => bitmap.BlockCompress(TextureFormat.RGBA32));
		Assert.Contains("isn't block compressed", notBlock.Message);
		var etc = Assert.Throws<Exception>(() => bitmap.BlockCompress(TextureFormat.ETC2_RGB));
		Assert.Contains("CMP_ERR_UNSUPPORTED_DEST_FORMAT", etc.Message);
		// A bitmap created with flipY false is refused for block compression.
		Assert.Throws<Exception>(() => new Bitmap2D(4, 4, TextureFormat.RGBA32, false, flipY: false).BlockCompress(TextureFormat.BC1));

		string crn = Temp(".crn");
		// Crunch compression reports failure and leaves no output file behind.
		Assert.False(bitmap.CrunchCompress(crn, TextureFormat.BC1, normalMap: false));
		Assert.False(File.Exists(crn));
	}

	// A QR code bitmap matching QRCoder's module matrix.
	[Fact]
	public void QRCodeBitmap()
	{
		Bitmap2D bitmap = BitmapQRCodeGenerator.Generate("https://example.com/codex");
		using var data = new QRCodeGenerator().CreateQrCode("https://example.com/codex", QRCodeGenerator.ECCLevel.Q);
		// The width equals the module count, so each module is one pixel with dark modules black
		// and light modules white.
		Assert.Equal(data.ModuleMatrix.Count, bitmap.Size.x);
		for (int y = 0; y < bitmap.Size.y; y++)
			for (int x = 0; x < bitmap.Size.x; x++)
				Assert.Equal(data.ModuleMatrix[y][x] ? color.Black : color.White, bitmap.GetPixel(x, y));
		// A bitmap that fits one side only is replaced.
		var narrow = new Bitmap2D(bitmap.Size.x, 5, TextureFormat.RGBA32, false);
		// Only the width matches, so the bitmap behind the ref is replaced by one equal to the
		// generated code.
		BitmapQRCodeGenerator.Generate(ref narrow, "https://example.com/codex");
		Assert.Equal(bitmap.RawData, narrow.RawData);
	}

	// Rule: Repeat sampling wraps at the size: the last column is itself, and past it blends into column 0; one pixel wide works.
	[Fact]
	public void RepeatSamplingWrapsAtTheLastColumn()
	{
		var gradient = new Bitmap2D(37, 1, TextureFormat.RGBAFloat, false);
		for (int x = 0; x < 37; x++)
			gradient.SetPixel(x, 0, new color(x / 36f, 0f, 0f, 1f));
		Assert.Equal(1f, gradient.GetPixelBilinear(36, 0, WrapMode.Repeat).r);
		// At x = 36.5 the sample lies halfway between column 36 (red 1) and wrapped column 0 (red
		// 0), giving 0.5.
		Assert.Equal(0.5f, gradient.GetPixelBilinear(36.5f, 0, WrapMode.Repeat).r, 5);
		var thin = new Bitmap2D(1, 1, TextureFormat.RGBAFloat, false);
		thin.SetPixel(0, 0, new color(0.25f, 0.5f, 0.75f, 1f));
		// On a 1x1 bitmap every tap of the filter wraps to the same pixel.
		Assert.Equal(new color(0.25f, 0.5f, 0.75f, 1f), thin.GetPixelBilinear(0.5f, 0.5f, WrapMode.Repeat));
	}

	// Rules: raw headers with a wrong magic string or a newer version are refused; unknown extensions.
	[Fact]
	public void RawHeadersAndExtensionsRefused()
	{
		// BinaryWriter writes the magic as a length-prefixed string, then the version as an int,
		// then 32 zero bytes of padding.
		static MemoryStream Header(string magic, int version)
		{
			var stream = new MemoryStream();
			var writer = new BinaryWriter(stream);
			writer.Write(magic);
			writer.Write(version);
			writer.Write(new byte[32]);
			stream.Position = 0;
			return stream;
		}
		Assert.Contains("magic", Assert.Throws<InvalidDataException>(() => Bitmap2D.LoadRaw(Header("Bmp3D", 0))).Message);
		// One past RAW_VERSION is refused as too new.
		Assert.Contains("too new", Assert.Throws<InvalidDataException>(() => Bitmap2D.LoadRaw(Header(Bitmap2D.MAGIC_STRING, Bitmap2D.RAW_VERSION + 1))).Message);
		// The cube decoder refuses version 3 with a plain Exception whose message names the
		// version.
		Assert.Contains("version", Assert.Throws<Exception>(() => BitmapCube.Decode(Header(BitmapCube.MAGIC_STRING, 3))).Message);
		Assert.Contains("magic", Assert.Throws<Exception>(() => BitmapCube.Decode(Header("Bmp2X", 2))).Message);

		Assert.Throws<Exception>(() => Pattern(2, 2).Save(Temp(".xyz")));
		string unknown = Temp(".xyz");
		File.WriteAllText(unknown, "not an image");
		// An unreadable file yields the shared ERRORTEXTURE instance instead of an exception.
		Assert.Same(TextureDecoder.ERRORTEXTURE, Bitmap2D.Load(unknown));
		Assert.Equal("unknown/unknown", FileUtility.DetectMime(unknown));
	}
}
