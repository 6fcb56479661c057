/*
 * Stores a cubemap as six faces back to back in one RawData buffer, in Face enum order, with each
 * face taking ElementTotalPixels and holding its own mip chain. Pixel access adds the face start
 * to a per-mip offset. Encode writes a version 2 header (magic, version, size, format as a ushort,
 * flag byte, encoding byte) followed by raw or LZMA bytes, and Decode also accepts versions 0 and
 * 1. BlockCompress converts the cube to a supported source format when needed, then passes
 * per-face, per-mip buffers of this cube and of a new target cube to BitmapBlockCompression.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SevenZip;
using BaseX;

namespace CodeX
{
	public partial class BitmapCube : Bitmap2DBase
	{
		/// <summary>
		/// The enum order fixes where each face sits in RawData, so reordering it would change the
		/// layout of saved files.
		/// </summary>
		public enum Face
		{
			PosX,
			NegX,
			PosY,
			NegY,
			PosZ,
			NegZ
		}

		public const int CUBEMAP_BINARY_VERSION = 2;

		public const string MAGIC_STRING = "BmpCube";

		public override int ElementCount => 6;

		public BitmapCube(byte[] data, int width, int height, TextureFormat format, bool mipmaps, string originalFormat = null)
		{
			InitSize(new int2(width, height), flipY: false, format);
			Init(data, format, mipmaps, originalFormat);
		}

		public BitmapCube(int width, int height, TextureFormat format, bool mipmaps, string originalFormat = null)
			: this((byte[])null, width, height, format, mipmaps, originalFormat)
		{
		}

		protected override int InitMipmapLevels()
		{
			mipmapSizes = new List<int2>();
			MipmapLevels(Size, mipmapSizes);
			return mipmapSizes.Count;
		}

		public override int MipmapOrigin(int mip)
		{
			if (mip != 0)
			{
				return mipmapOrigins[mip];
			}
			return 0;
		}

		/// <summary>
		/// Byte offset of a face's block. For example, NegY (3) starts at 3 * ElementTotalBytes.
		/// </summary>
		public int FaceByteOrigin(Face face)
		{
			return ElementTotalBytes * (int)face;
		}

		public int FaceStart(Face face)
		{
			return ElementTotalPixels * (int)face;
		}

		/// <summary>
		/// Returns a pixel index. Level 0 uses AlignedSize.x as the row stride, so padded rows are
		/// skipped, while smaller levels use their own width from mipmapSizes.
		/// </summary>
		public int PixelStart(int x, int y, Face face, int mip)
		{
			int faceStart = FaceStart(face);
			if (mip == 0)
			{
				return faceStart + x + y * AlignedSize.x;
			}
			int2 size = mipmapSizes[mip];
			int mipOrigin = mipmapOrigins[mip];
			return faceStart + mipOrigin + (x + y * size.x);
		}

		/// <summary>
		/// Gives the offset within one face, so callers add FaceByteOrigin, as ExtractMipMap does.
		/// Bits are rounded to bytes, so 10 pixels at 4 bits each is 40 bits, or 5 bytes.
		/// </summary>
		public int MipmapByteOrigin(int mip, Face face)
		{
			return (int)MathX.BitsToBytes((long)MipmapOrigin(mip) * BitsPerPixel);
		}

		public int MipmapTotalBytes(int mip, Face face)
		{
			return (int)MathX.BitsToBytes((long)MipmapTotalPixels(mip) * BitsPerPixel);
		}

		/// <summary>
		/// Appends each face's mip buffers in face order. Two cubes of the same size and mip
		/// setting therefore produce lists that line up entry by entry, which BlockCompress relies
		/// on.
		/// </summary>
		public void GetMipMapBuffers(List<Memory<byte>> mipbuffers)
		{
			for (int i = 0; i < 6; i++)
			{
				GetMipMapBuffers(mipbuffers, FaceByteOrigin((Face)i));
			}
		}

		public void GetMipMapBuffers(List<MipMapBuffer> mipbuffers)
		{
			for (int i = 0; i < 6; i++)
			{
				GetMipMapBuffers(mipbuffers, FaceByteOrigin((Face)i), i);
			}
		}

		public color this[int x, int y, Face face]
		{
			get
			{
				return GetPixel(x, y, face);
			}
			set
			{
				SetPixel(x, y, face, value);
			}
		}

		public color this[int2 point, Face face] => this[point.x, point.y, face];

		public color GetPixel(int x, int y, Face face, int mipLevel = 0)
		{
			int pos = PixelStart(x, y, face, mipLevel);
			return DecodePixel(pos);
		}

		public color32 GetPixel32(int x, int y, Face face, int mipLevel = 0)
		{
			int pos = PixelStart(x, y, face, mipLevel);
			return DecodePixel32(pos);
		}

		public void SetPixel(int x, int y, Face face, color color, int mipLevel = 0)
		{
			int pos = PixelStart(x, y, face, mipLevel);
			EncodePixel(pos, in color);
		}

		public void SetPixel32(int x, int y, Face face, color32 color, int mipLevel = 0)
		{
			int pos = PixelStart(x, y, face, mipLevel);
			EncodePixel32(pos, in color);
		}

		/// <summary>
		/// Returns the 2D level count multiplied by six faces.
		/// </summary>
		public new static int MipmapLevels(int2 size, List<int2> sizes)
		{
			return Bitmap2DBase.MipmapLevels(in size, sizes) * 6;
		}

		public new static int ComputeTotalPixels(int2 size, bool mipmaps)
		{
			return Bitmap2D.ComputeTotalPixels(in size, mipmaps) * 6;
		}

		/// <summary>
		/// Builds a cube whose top level is level mip of this cube, copying level mip + j of each
		/// face into level j. It copies as many levels as the new cube reports.
		/// </summary>
		public BitmapCube ExtractMipMap(int mip, bool includeChildMips)
		{
			int2 size = MipMapSize(mip);
			BitmapCube bitmapCube = new BitmapCube(size.x, size.y, Format, includeChildMips, OriginalFormat);
			for (int i = 0; i < 6; i++)
			{
				for (int j = 0; j < bitmapCube.MipMapLevels; j++)
				{
					int sourceOffset = FaceByteOrigin((Face)i) + MipmapByteOrigin(mip + j);
					int targetOffset = bitmapCube.FaceByteOrigin((Face)i) + bitmapCube.MipmapByteOrigin(j);
					int length = MipmapTotalBytes(mip + j);
					Array.Copy(RawData, sourceOffset, bitmapCube.RawData, targetOffset, length);
				}
			}
			return bitmapCube;
		}

		/// <summary>
		/// Creates a cube of the same size in the new format and lets FillFrom copy the pixels
		/// across.
		/// </summary>
		public BitmapCube ConvertTo(TextureFormat format)
		{
			BitmapCube bitmapCube = new BitmapCube(Size.x, Size.y, format, HasMipMaps, OriginalFormat);
			bitmapCube.FillFrom(this);
			return bitmapCube;
		}

		public override string ToString()
		{
			return $"BitmapCube. Size: {Size.x}x{Size.y}, Format: {Format}, MipLevels: {MipMapLevels}, RawData.Length: {RawData?.Length}";
		}

		/// <summary>
		/// Mips are copied only when they are both requested and present in the cube. Otherwise
		/// only level 0 is filled.
		/// </summary>
		public Bitmap2D GetFaceAsBitmap2D(Face face, bool mipmaps = true)
		{
			Bitmap2D result = new Bitmap2D(Size.x, Size.y, Format, mipmaps && base.HasMipMaps);
			int levelCount = (result.HasMipMaps ? MipMapLevels : 1);
			for (int i = 0; i < levelCount; i++)
			{
				result.FillFrom(this, face, i);
			}
			return result;
		}

		public void FillFrom(Bitmap2D bitmap, Face face, bool mipmaps = true)
		{
			for (int i = 0; i < MipMapLevels; i++)
			{
				FillFrom(bitmap, face, i);
			}
		}

		public void Save(string file, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
		{
			using FileStream stream = File.OpenWrite(file);
			Encode(stream, encoding);
		}

		public static BitmapCube Load(string file)
		{
			using FileStream stream = File.OpenRead(file);
			return Decode(stream);
		}

		public void Encode(Stream stream, RawBitmapEncoding encoding = RawBitmapEncoding.LZMA)
		{
			BinaryWriter binaryWriter = new BinaryWriter(stream);
			binaryWriter.Write("BmpCube");
			binaryWriter.Write(2);
			int2 size = Size;
			Int2Extensions.Write(binaryWriter, ref size);
			binaryWriter.Write((ushort)Format);
			byte flags = 0;
			DataTypeExtensions.SetBit(ref flags, 0, HasMipMaps);
			binaryWriter.Write(flags);
			binaryWriter.Write((byte)encoding);
			// Flushes the writer before writing raw bytes to the underlying stream, so the header
			// comes before the pixel data. An encoding value other than the two cases writes only
			// the header.
			binaryWriter.Flush();
			switch (encoding)
			{
			case RawBitmapEncoding.Uncompressed:
				stream.Write(RawData, 0, RawData.Length);
				break;
			case RawBitmapEncoding.LZMA:
				Helper.Compress(new MemoryStream(RawData), stream);
				break;
			}
		}

		public static BitmapCube Decode(Stream stream)
		{
			BinaryReader binaryReader = new BinaryReader(stream);
			string message = binaryReader.ReadString();
			if (message != "BmpCube")
			{
				throw new Exception("Cubemap magic string not found at the beginning of the stream!");
			}
			int version = binaryReader.ReadInt32();
			// Versions 0 to 2 are accepted. Version 0 stores the format as a legacy binary enum,
			// version 1 as the enum name, and version 2 as a ushort.
			if (version > 2)
			{
				throw new Exception("Invalid Cubemap binary version: " + version);
			}
			int2 size = binaryReader.Read2D_Int32();
			TextureFormat format;
			if (version == 0)
			{
				format = binaryReader.ReadEnumBinary<LegacyTextureFormat>().ConvertLegacyFormat();
			}
			else if (version == 1)
			{
				format = binaryReader.ReadEnumString<TextureFormat>();
			}
			else
			{
				format = (TextureFormat)binaryReader.ReadUInt16();
			}
			bool hasMipMaps;
			RawBitmapEncoding rawBitmapEncoding;
			// Files before version 2 have a plain boolean mip flag and no encoding byte, and their
			// data is always LZMA.
			if (version < 2)
			{
				hasMipMaps = binaryReader.ReadBoolean();
				rawBitmapEncoding = RawBitmapEncoding.LZMA;
			}
			else
			{
				hasMipMaps = binaryReader.ReadByte().GetBit(0);
				rawBitmapEncoding = (RawBitmapEncoding)binaryReader.ReadByte();
			}
			if (!IsAllocatableSize(size, format, hasMipMaps))
			{
				throw new Exception($"Invalid Cubemap size: {size}, Format: {format}");
			}
			BitmapCube bitmapCube = new BitmapCube(size.x, size.y, format, hasMipMaps);
			switch (rawBitmapEncoding)
			{
			case RawBitmapEncoding.Uncompressed:
				// A stream shorter than RawData leaves the rest of the buffer unfilled instead of
				// throwing.
				stream.ReadAtLeast(bitmapCube.RawData, bitmapCube.RawData.Length, throwOnEndOfStream: false);
				break;
			case RawBitmapEncoding.LZMA:
			{
				MemoryStream output = new MemoryStream(bitmapCube.RawData, writable: true);
				Helper.Decompress(stream, output);
				break;
			}
			}
			return bitmapCube;
		}

		/// <summary>
		/// Sums six faces' pixels over every mip level as a double. For example, 4x4 with mips
		/// gives 96 + 24 + 6 = 126.
		/// </summary>
		private static bool IsAllocatableSize(int2 size, TextureFormat format, bool mipmaps)
		{
			if (size.x < 0 || size.y < 0)
			{
				return false;
			}
			double pixels = 0.0;
			long x = size.x;
			long y = size.y;
			while (true)
			{
				pixels += (double)x * y * 6.0;
				if (!mipmaps || (x <= 1 && y <= 1))
				{
					break;
				}
				x = Math.Max(1L, x / 2);
				y = Math.Max(1L, y / 2);
			}
			return pixels <= int.MaxValue && pixels * format.GetBitsPerPixel() / 8.0 <= int.MaxValue;
		}

		public static bool SupportsBlockCompression(TextureFormat targetFormat)
		{
			return BitmapBlockCompression.SupportsBlockCompression(targetFormat);
		}

		public BitmapCube BlockCompress(TextureFormat targetFormat, float quality = 0.5f, int maxThreads = 0)
		{
			if (!targetFormat.IsBlockCompressed())
			{
				throw new Exception("Target format isn't block compressed: " + targetFormat);
			}
			TextureFormat sourceFormat = Format;
			// After the conversion, the converted cube's format needs no further change, so the
			// recursion goes only one level deep.
			if (BitmapBlockCompression.NeedsToConvertForBlockCompression(ref sourceFormat, targetFormat))
			{
				return ConvertTo(sourceFormat).BlockCompress(targetFormat, quality, maxThreads);
			}
			BitmapCube compressed = new BitmapCube(Size.x, Size.y, targetFormat, HasMipMaps, OriginalFormat);
			List<MipMapBuffer> sourceBuffers = new List<MipMapBuffer>();
			GetMipMapBuffers(sourceBuffers);
			List<MipMapBuffer> targetBuffers = new List<MipMapBuffer>();
			compressed.GetMipMapBuffers(targetBuffers);
			BitmapBlockCompression.BlockCompress(sourceBuffers, targetBuffers, Format, targetFormat, quality, maxThreads);
			return compressed;
		}
	}
}
