/*
 * Stores a three-dimensional texture as one flat pixel array, ordered x fastest, then y, then z,
 * with optional mip levels placed after the base level at origins supplied by the base class.
 * Pixel accessors turn coordinates into a pixel index with PixelStart and hand it to the base
 * decode and encode routines. Encode writes a header (magic, version, size, format name, mip flag)
 * followed by the compressed RawData, and Decode reads the same layout back. Decode checks the
 * header and the size before it allocates anything. The FillFromSlices overloads copy 2D slices
 * into z layers through a SliceAccessor, which wraps either bitmaps already in memory or file
 * paths loaded on demand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using SevenZip;
using BaseX;

namespace CodeX
{
	public partial class Bitmap3D : Bitmap
	{
		public enum Encoding
		{
			Raw,
			Quantized8Bit
		}

		/// <summary>
		/// Encode and Decode use the literal 1 and "Bmp3D" instead of these constants, so a change
		/// here has to be made there as well.
		/// </summary>
		public const int BITMAP3D_BINARY_VERSION = 1;

		public const string MAGIC_STRING = "Bmp3D";

		/// <summary>
		/// Holds the dimensions of each mip level as built by InitMipmapLevels. For mip 0,
		/// PixelStart and MipmapTotalPixels read Size instead of this list.
		/// </summary>
		private List<int3> mipmapSizes;

		public int3 Size { get; private set; }

		public Bitmap3D(int width, int height, int depth, TextureFormat format, bool mipmaps, string originalFormat = null)
			: this((byte[])null, width, height, depth, format, mipmaps, originalFormat)
		{
		}

		public Bitmap3D(byte[] data, int width, int height, int depth, TextureFormat format, bool mipmaps, string originalFormat = null)
		{
			Size = new int3(width, height, depth);
			Init(data, format, mipmaps, originalFormat);
		}

		public color this[int3 pos]
		{
			get
			{
				return GetPixel(pos.x, pos.y, pos.z);
			}
			set
			{
				SetPixel(pos.x, pos.y, pos.z, in value);
			}
		}

		public color this[int x, int y, int z]
		{
			get
			{
				return GetPixel(x, y, z);
			}
			set
			{
				SetPixel(x, y, z, in value);
			}
		}

		public color GetPixel(int x, int y, int z, int mip = 0)
		{
			int pos = PixelStart(x, y, z, mip);
			return DecodePixel(pos);
		}

		public color GetPixel32(int x, int y, int z, int mip = 0)
		{
			int pos = PixelStart(x, y, z, mip);
			return DecodePixel32(pos);
		}

		public void SetPixel(int x, int y, int z, in color color, int mip = 0)
		{
			int pos = PixelStart(x, y, z, mip);
			EncodePixel(pos, in color);
		}

		public color GetPixelBilinear(float x, float y, float z)
		{
			return GetPixelBilinear(new float3(x, y, z));
		}

		protected override int InitMipmapLevels()
		{
			mipmapSizes = new List<int3>();
			int3 size = Size;
			MipmapLevels(in size, mipmapSizes);
			return mipmapSizes.Count;
		}

		public override int MipmapTotalPixels(int mip)
		{
			int3 result = ((mip == 0) ? Size : mipmapSizes[mip]);
			return result.x * result.y * result.z;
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
		/// Returns a pixel index, not a byte offset, and does no bounds check, so an x past the row
		/// end lands in the next row. For example, with Size 4x3x2, voxel (1,2,1) at mip 0 is 1 +
		/// 2*4 + 1*12 = 21.
		/// </summary>
		private int PixelStart(int x, int y, int z, int mip)
		{
			if (mip == 0)
			{
				return x + y * Size.x + z * Size.x * Size.y;
			}
			int3 size = mipmapSizes[mip];
			return mipmapOrigins[mip] + x + y * size.x + z * size.x * size.y;
		}

		public void Encode(Stream stream)
		{
			BinaryWriter writer = new BinaryWriter(stream);
			// BinaryWriter writes the magic as a length-prefixed string, and Decode compares it
			// with ReadString.
			writer.Write("Bmp3D");
			writer.Write(1);
			int3 size = Size;
			Int3Extensions.Write(writer, ref size);
			writer.WriteEnumString(Format);
			writer.Write(HasMipMaps);
			// The pixel bytes follow the header with no length field, so Decode must read every
			// header field before it decompresses the rest.
			Helper.Compress(new MemoryStream(RawData), stream);
		}

		private static Bitmap3D Decode(Stream stream)
		{
			BinaryReader reader = new BinaryReader(stream);
			string message = reader.ReadString();
			if (message != "Bmp3D")
			{
				throw new Exception("Bitmap3D magic string not found at the beginning of the stream!");
			}
			int version = reader.ReadInt32();
			if (version > 1)
			{
				throw new Exception("Invalid Bitmap3D binary version: " + version);
			}
			int3 size = reader.Read3D_Int32();
			// Version 0 streams store the format as a legacy binary enum, which is converted.
			// Later versions store the enum name as a string.
			TextureFormat format = ((version != 0) ? reader.ReadEnumString<TextureFormat>() : reader.ReadEnumBinary<LegacyTextureFormat>().ConvertLegacyFormat());
			bool mipmaps = reader.ReadBoolean();
			// Validates the declared size before allocating, so a corrupt header cannot request a
			// buffer that does not fit in an int.
			if (!IsAllocatableSize(size, format, mipmaps))
			{
				throw new Exception($"Invalid Bitmap3D size: {size}, Format: {format}");
			}
			Bitmap3D bitmap3D = new Bitmap3D(size.x, size.y, size.z, format, mipmaps);
			// Decompresses straight into the new bitmap's RawData through a fixed-capacity
			// MemoryStream.
			MemoryStream output = new MemoryStream(bitmap3D.RawData);
			Helper.Decompress(stream, output);
			return bitmap3D;
		}

		/// <summary>
		/// Adds up the voxels of every mip level as a double so the sum cannot overflow. For
		/// example, 4x2x1 with mips gives 8, then 2x1x1 adds 2, then 1x1x1 adds 1, for a total of
		/// 11. The bitmap is rejected if either the voxel count or the byte count exceeds
		/// int.MaxValue.
		/// </summary>
		private static bool IsAllocatableSize(int3 size, TextureFormat format, bool mipmaps)
		{
			if (size.x < 0 || size.y < 0 || size.z < 0)
			{
				return false;
			}
			double pixels = 0.0;
			long x = size.x;
			long y = size.y;
			long z = size.z;
			while (true)
			{
				pixels += (double)x * y * z;
				if (!mipmaps || (x <= 1 && y <= 1 && z <= 1))
				{
					break;
				}
				// Each axis halves separately and stops at 1, so a flat volume still shrinks along
				// its longer axes.
				x = Math.Max(1L, x / 2);
				y = Math.Max(1L, y / 2);
				z = Math.Max(1L, z / 2);
			}
			return pixels <= int.MaxValue && pixels * format.GetBitsPerPixel() / 8.0 <= int.MaxValue;
		}

		public void Save(string file)
		{
			using FileStream stream = File.OpenWrite(file);
			Encode(stream);
		}

		public static Bitmap3D Load(string file)
		{
			using FileStream stream = File.OpenRead(file);
			return Decode(stream);
		}

		/// <summary>
		/// Both CreateFromSlices overloads wrap their input in a SliceAccessor, so paths and
		/// in-memory bitmaps share one code path.
		/// </summary>
		public static Bitmap3D CreateFromSlices(List<string> paths, TextureFormat format, TextureSize sizehandling)
		{
			return CreateFromSlices(new SliceAccessor(paths), format, sizehandling);
		}

		public static Bitmap3D CreateFromSlices(List<Bitmap2D> slices, TextureFormat format, TextureSize sizehandling)
		{
			return CreateFromSlices(new SliceAccessor(slices), format, sizehandling);
		}

		public void FillFromSlices(List<Bitmap2D> slices, bool scale)
		{
			FillFromSlices(new SliceAccessor(slices), scale);
		}

		public void FillFromSlices(List<string> paths, bool scale)
		{
			FillFromSlices(new SliceAccessor(paths), scale);
		}

		private void FillFromSlices(SliceAccessor slices, bool scale)
		{
			// In this branch every one of the Size.z layers is visited. Each row is written with
			// the smaller of the slice width and the volume width, pixels pass through
			// GetPixelAutoConvert, and the slice count and slice height are not checked.
			if (scale)
			{
				for (int z = 0; z < Size.z; z++)
				{
					// Each parallel iteration writes one row y of layer z, so no two iterations
					// write the same pixel.
					Parallel.For(0, Size.y, delegate(int y)
					{
						for (int i = 0; i < Math.Min(slices.GetSlice(z).Size.x, Size.x); i++)
						{
							SetPixel(i, y, z, Extensions.GetPixelAutoConvert(Bitmap2DExtensions.GetPixel(slices.GetSlice(z), i, y)));
						}
					});
				}
				return;
			}
			// The strict path rejects more slices than the volume has layers. Slices smaller than
			// the volume leave the remaining voxels as they were.
			if (slices.Count > Size.z)
			{
				throw new Exception($"Too many slices! 3D Tex Size: {Size}, slices: {slices.Count}");
			}
			for (int z = 0; z < slices.Count; z++)
			{
				Bitmap2D slice = slices.GetSlice(z);
				if (slice.Size.x > Size.x || slice.Size.y > Size.y)
				{
					throw new Exception($"Slice {z} is too big! Slice size: " + $"{slice.Size}, 3D Tex Size: {Size}");
				}
				Parallel.For(0, slice.Size.y, delegate(int y)
				{
					for (int i = 0; i < slice.Size.x; i++)
					{
						color pixel = slice.GetPixel(i, y);
						// For Alpha8 targets, the mean of the slice's RGB becomes the alpha value
						// and the colour channels are zeroed.
						if (Format == TextureFormat.Alpha8)
						{
							float3 rgb = pixel.rgb;
							pixel = new color(0f, 0f, 0f, MathX.AvgComponent(ref rgb));
						}
						SetPixel(i, y, z, in pixel);
					}
				});
			}
		}

		/// <summary>
		/// Blends the two slices nearest to uvw.z, where z from 0 to 1 spans the first to the last
		/// slice. With 5 slices and z = 0.6, position is 2.4, so slices 2 and 3 are blended with t
		/// = 0.4. At z = 1 both indices are 4 and t is 0.
		/// </summary>
		private static color SampleSlices(SliceAccessor slices, float3 uvw)
		{
			float position = uvw.z * (float)(slices.Count - 1);
			int index0 = (int)position;
			int index1 = Math.Min(index0 + 1, slices.Count - 1);
			float t = position - index0;
			float2 uv = uvw.xy;
			color first = slices.GetSlice(index0).SampleUV(in uv);
			color second = slices.GetSlice(index1).SampleUV(in uv);
			return MathX.Lerp(ref first, ref second, t);
		}
	}
}
