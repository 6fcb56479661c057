/*
 * Implements a 2D bitmap that keeps every mip level in one RawData byte array and reads and writes
 * pixels through PixelStart offsets. Pixels are decoded to float color or byte color32 per access,
 * and bulk operations (crop, copy, flip, rotate, blend, trim) are built on those single-pixel
 * accessors. It loads and saves a raw binary format (header plus an uncompressed or LZMA payload),
 * exports through FreeImage, and block or Crunch compresses by first converting to a format the
 * compressor accepts and then passing it per-mip buffers. Mipmaps are regenerated with a box
 * filter, one level from the level above, so the levels must be built in order.
 */
using System;
using BaseX;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FreeImageAPI;
using System.Threading.Tasks;

namespace CodeX
{
	public partial class Bitmap2D : Bitmap2DBase
	{
		/// <summary>
		/// LoadRaw rejects any file whose version is greater than this, so raising it makes older
		/// readers refuse new files.
		/// </summary>
		public const int RAW_VERSION = 0;
		/// <summary>
		/// Written first by SaveRaw as a length-prefixed BinaryWriter string, and LoadRaw compares
		/// against it before reading anything else.
		/// </summary>
		public const string MAGIC_STRING = "Bmp2X";

		/// <summary>
		/// The region is checked once up front, so no partial fill happens when it is out of
		/// bounds.
		/// </summary>
		public void Fill(int x, int y, int width, int height, color color, int mip = 0)
		{
			CheckRegion(x, y, width, height, mip);

			// Rows run in parallel, and each task writes only its own row of pixels, so the tasks
			// never touch the same pixel.
			Parallel.For(y, y + height, (_y) =>
			{
				for (int _x = x; _x < x + width; _x++)
				{
					SetPixel(_x, _y, in color, mip);
				}
			});
		}

        #region Load / Save

		/// <summary>
		/// Both Load overloads hand all decoding, alpha handling and size limiting to
		/// TextureDecoder and return its result.
		/// </summary>
		public static Bitmap2D Load(string file, bool generateMipmaps = false, bool linear = false, AlphaHandling alphaHandling=AlphaHandling.KeepOriginal, int maxSize=int.MaxValue, float sizeRatio=1.0f)
		{
			return TextureDecoder.Decode(file, generateMipmaps, linear, alphaHandling, maxSize, sizeRatio);
		}

		public static Bitmap2D Load(Stream stream, string extension, bool generateMipmaps, bool linear, AlphaHandling alphaHandling=AlphaHandling.KeepOriginal, int maxSize=int.MaxValue, float sizeRatio= 1.0f)
		{
			return TextureDecoder.Decode(stream, extension, generateMipmaps, linear, alphaHandling, maxSize, sizeRatio);
		}

		public static Bitmap2D LoadRaw(string file)
		{
			using (var stream = File.OpenRead(file))
				return LoadRaw(stream);
		}

		public static Bitmap2D LoadRaw(Stream stream)
		{
			// The header is read in the same order SaveRaw writes it: magic, version, width,
			// height, format, flags, encoding.
			var reader = new BinaryReader(stream);

			string magic = reader.ReadString();
			if (magic != MAGIC_STRING)
				throw new InvalidDataException("Couldn't find magic string");

			int version = reader.ReadInt32();
			if (version > RAW_VERSION)
				throw new InvalidDataException("Version is too new: " + version);

			int width = reader.ReadInt32();
			int height = reader.ReadInt32();
			// The product is computed as long so that sizes such as 65536x65536 are caught rather
			// than overflowing int.
			if (width <= 0 || height <= 0 || (long)width * height > int.MaxValue)
				throw new InvalidDataException($"Invalid bitmap size: {width}x{height}");

			TextureFormat format = (TextureFormat)reader.ReadUInt16();
			byte flags = reader.ReadByte();
			// Bit 0 of the flags is the mipmap flag and bit 1 the scanline order, matching the
			// bits SaveRaw sets.
			bool hasMipmaps = flags.GetBit(0), reverseScanlines = flags.GetBit(1);

			RawBitmapEncoding encoding = (RawBitmapEncoding)reader.ReadByte();

			// The bitmap is allocated before the payload is read so both encodings can write
			// straight into its RawData array.
			Bitmap2D bmp = new Bitmap2D(width, height, format, hasMipmaps, reverseScanlines);
			// An encoding value with no case here reads no payload and returns the bitmap as
			// allocated.
			switch(encoding)
			{
				case RawBitmapEncoding.Uncompressed:
					// The payload holds all mip levels back to back, so it fills the whole RawData
					// array; reading repeats until it is full or the stream ends.
					stream.ReadAtLeast(bmp.RawData, bmp.RawData.Length, throwOnEndOfStream: false);
					break;
				case RawBitmapEncoding.LZMA:
					// The MemoryStream wraps the existing array at a fixed size, so decompressed
					// bytes land directly in RawData and cannot grow it.
					MemoryStream outputStream = new MemoryStream(bmp.RawData, true);
					SevenZip.Helper.Decompress(stream, outputStream);
					break;
			}

			return bmp;
		}

		public void SaveRaw(string file, RawBitmapEncoding encoding=RawBitmapEncoding.LZMA)
		{
			using (var stream = File.Create(file))
				SaveRaw(stream, encoding);
		}

		public void SaveRaw(Stream stream, RawBitmapEncoding encoding=RawBitmapEncoding.LZMA)
		{
			// The header written here must stay in step with the field order and types LoadRaw
			// reads.
			var writer = new BinaryWriter(stream);

			writer.Write(MAGIC_STRING);
			writer.Write(RAW_VERSION);
			writer.Write(Size.x);
			writer.Write(Size.y);
			writer.Write((ushort)Format);

			byte flags = 0;
			flags.SetBit(0, HasMipMaps);
			flags.SetBit(1, FlipY);

			writer.Write(flags);

			writer.Write((byte)encoding);
			// Flushing makes sure the header bytes reach the stream before the payload is written
			// to the stream directly, bypassing the writer.
			writer.Flush();

			switch(encoding)
			{
				case RawBitmapEncoding.Uncompressed:
					stream.Write(RawData, 0, RawData.Length);
					break;
				case RawBitmapEncoding.LZMA:
					MemoryStream inputStream = new MemoryStream(this.RawData);
					SevenZip.Helper.Compress(inputStream, stream);
					break;
				// By the time this throws, the header has already been written to the stream.
				default:
					throw new ArgumentException("Invalid encoding: " + encoding);
			}
		}

		public bool Save(string file, int quality=85, bool preserveColorInAlpha=true)
		{
			// The extension is taken without its dot and lowercased, so "photo.PNG" gives "png"; a
			// path with no extension gives an empty string and Substring(1) throws.
			var extension = Path.GetExtension(file).Substring(1).ToLower();
			using (var stream = File.Create(file))
				return Save(stream, extension, quality, preserveColorInAlpha);
		}

		public bool Save(Stream stream, string extension, int quality=85, bool preserveColorInAlpha=true)
		{
			// ToFreeImage allocates a native FreeImage bitmap, which the finally block unloads
			// even when encoding throws.
			FIBITMAP image = ToFreeImage();
			try
			{
				return TextureEncoder.Encode(image, stream, extension, quality, preserveColorInAlpha);
			}
			finally
			{
				FreeImage.Unload(image);
			}
		}

		/// <summary>
		/// The caller owns the returned FreeImage bitmap and must unload it. The switch picks the
		/// FreeImage image type and bytes per pixel, then each row is copied from mip 0 into the
		/// matching FreeImage scanline type.
		/// </summary>
		public FIBITMAP ToFreeImage()
		{
			FREE_IMAGE_TYPE imageType;
			// This default size is kept for the 8-bit-per-channel formats; the other cases set
			// their own.
			int bytesPerPixel = (int)BitsPerPixel.BitsToBytes();
			switch (Format)
			{
				case TextureFormat.Alpha8:
					// Alpha8 is written as RGBQUAD rows below, so it needs a 32-bit bitmap.
					imageType = FREE_IMAGE_TYPE.FIT_BITMAP;
					bytesPerPixel = 4;
					break;

				case TextureFormat.RGB24:
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32:
					imageType = FREE_IMAGE_TYPE.FIT_BITMAP;
					break;

				// Half floats are widened to the same four 32-bit float channels as RGBAFloat, so
				// the pixel is 16 bytes.
				case TextureFormat.RGBAHalf:
					imageType = FREE_IMAGE_TYPE.FIT_RGBAF;
					bytesPerPixel = 16;
					break;

				case TextureFormat.RGBAFloat:
					imageType = FREE_IMAGE_TYPE.FIT_RGBAF;
					bytesPerPixel = 16;
					break;

				default:
					throw new Exception("Unsupported Export Format: " + Format);
			}

			FIBITMAP image = FreeImage.AllocateT( imageType, Size.x, Size.y, bytesPerPixel * 8 /* bits per pixel */ );
			if (image.IsNull)
				throw new Exception($"Failed to allocate FreeImage texture. Size: {Size}, Format: { Format }, BytesPerPixel: { bytesPerPixel }");

			// Copy pixels to BRGA byte array
			for (int Y = 0; Y < Size.y; Y++)
			{
				// Rows are written in reverse order: with a height of 4, source row 0 goes to
				// FreeImage row 3 and row 3 to row 0.
				int destY = Size.y - Y - 1;

				switch (Format)
				{
					case TextureFormat.RGB24:
					{
						// The scanline's data is read into a managed array, changed, then assigned
						// back on Data to write it into the image; skipping that assignment would
						// lose the row.
						Scanline<RGBTRIPLE> line = new Scanline<RGBTRIPLE>(image, destY);
						RGBTRIPLE[] rowData = line.Data;
						for (int x = 0; x < Size.x; x++)
						{
							color32 color = GetPixel32(x, Y);
							// RGB24 rows have no alpha field, so the alpha of the pixel is
							// dropped.
							rowData[x].rgbtRed = color.r;
							rowData[x].rgbtGreen = color.g;
							rowData[x].rgbtBlue = color.b;
						}
						line.Data = rowData;
						break;
					}

					case TextureFormat.Alpha8:
					case TextureFormat.ARGB32:
					case TextureFormat.RGBA32:
					case TextureFormat.BGRA32:
					{
						Scanline<RGBQUAD> line = new Scanline<RGBQUAD>(image, destY);
						RGBQUAD[] rowData = line.Data;
						for (int x = 0; x < Size.x; x++)
						{
							color32 color = GetPixel32(x, Y);
							rowData[x].rgbRed = color.r;
							rowData[x].rgbGreen = color.g;
							rowData[x].rgbBlue = color.b;
							rowData[x].rgbReserved = color.a;
						}
						line.Data = rowData;
						break;
					}

					case TextureFormat.RGBAHalf:
					{
						Scanline<FIRGBAF> line = new Scanline<FIRGBAF>( image, destY );
						FIRGBAF[] rowData = line.Data;
						for ( int x = 0; x < Size.x; x++ )
						{
							// Float formats go through GetPixel rather than GetPixel32 so values
							// keep float precision and can lie outside 0 to 1.
							color color = GetPixel( x, Y );
							rowData[x].red = color.r;
							rowData[x].green = color.g;
							rowData[x].blue = color.b;
							rowData[x].alpha = color.a;
						}
						line.Data = rowData;
						break;
					}

					case TextureFormat.RGBAFloat:
					{
						Scanline<FIRGBAF> line = new Scanline<FIRGBAF>(image, destY);
						FIRGBAF[] rowData = line.Data;
						for (int x = 0; x < Size.x; x++)
						{
							color color = GetPixel(x, Y);
							rowData[x].red = color.r;
							rowData[x].green = color.g;
							rowData[x].blue = color.b;
							rowData[x].alpha = color.a;
						}
						line.Data = rowData;
						break;
					}

					default:
						throw new Exception("Unsupported Export Format: " + Format);
				}
			}

			return image;
		}
		#endregion

		#region Resizing

		/// <summary>
		/// Levels are built in rising order because each level is box-filtered from the one before
		/// it.
		/// </summary>
		public void GenerateMipmapsBox()
		{
			for (int i = 1; i < MipMapLevels; i++)
				GenerateMipmapLevelBox(i);
		}

		public void GenerateMipmapLevelBox(int mip)
		{
			// Level 0 has no parent level to filter from, so it is rejected along with any level
			// beyond the last.
			if (mip == 0 || mip >= MipMapLevels)
				throw new ArgumentOutOfRangeException("level");

			int sourceMip = mip - 1;
			int2 mipSize = MipMapSize(mip);
			Parallel.For(0, mipSize.y, y =>
			{
				for (int x = 0; x < mipSize.x; x++)
				{
					// Each target pixel reads the source block whose corner is at double its
					// position, for example target (3, 1) reads from (6, 2) in the level above.
					int sourceX = x*2;
					int sourceY = y*2;

					color box = GetPixelBoxRepeat(sourceX, sourceY, sourceMip);
					SetPixel(x, y, in box, mip);
				};
			});
		}

		/// <summary>
		/// Packs the two sizes into an int2 and forwards to the int2 overload with the same
		/// options.
		/// </summary>
		public Bitmap2D GetRescaled(int width, int height, bool? mipmaps = null, bool forceRescale = false, Filtering filtering = Filtering.Box)
		{
			return GetRescaled(new int2(width, height), mipmaps, forceRescale, filtering);
		}

		public Bitmap2D Crop(int2 position, int2 size) => Crop(position.x, position.y, size.x, size.y);

		/// <summary>
		/// Only level 0 is copied and no bounds check is made here; when the source has mipmaps the
		/// smaller levels are rebuilt from the cropped pixels.
		/// </summary>
		public Bitmap2D Crop(int x, int y, int width, int height)
		{
			var bitmap = new Bitmap2D(width, height, Format, HasMipMaps, true);
			bitmap.CopyFrom(this, x, y, 0, 0, width, height);

			if (bitmap.HasMipMaps)
				bitmap.GenerateMipmapsBox();

			return bitmap;
		}

		public Bitmap2D CropSquareCenter()
		{
			return CropAspectRatioCenter(1.0f);
		}

		/// <summary>
		/// The ratio is width over height, so (16, 9) becomes about 1.78.
		/// </summary>
		public Bitmap2D CropAspectRatioCenter(float2 ratio)
		{
			return CropAspectRatioCenter(ratio.x / ratio.y);
		}

		/// <summary>
		/// The crop keeps the full extent on one axis and shortens the other. For ratio 1, a
		/// 400x300 image becomes 300x300 through the first branch, and a 300x400 image also becomes
		/// 300x300 through the second. For ratio 0.5, a 300x400 image becomes 200x400.
		/// </summary>
		public Bitmap2D CropAspectRatioCenter(float ratio)
		{
			if (ratio >= 1.0f)
			{
				if (Size.x > Size.y)
					return CropCenter(new int2(MathX.RoundToInt(Size.y * ratio), Size.y));
				else
					return CropCenter(new int2(Size.x, MathX.RoundToInt(Size.x / ratio)));
			}
			else
			{
				if (Size.x < Size.y)
					return CropCenter(new int2(MathX.RoundToInt(Size.y * ratio), Size.y));
				else
					return CropCenter(new int2(Size.x, MathX.RoundToInt(Size.x / ratio)));
			}
		}

		/// <summary>
		/// Only level 0 is copied and nothing is bounds checked here. With equal formats each row
		/// is one raw byte copy; otherwise every pixel is decoded from the source and encoded into
		/// this format, through color32 when this bitmap prefers it, or through float color.
		/// </summary>
		public void CopyFrom(Bitmap2D source, int sourceX, int sourceY, int destX, int destY, int width, int height)
		{
			if (source.Format == this.Format)
			{
				for (int y = 0; y < height; y++)
				{
					// Offsets and lengths are worked out in bits and then turned into bytes; for
					// example a width of 5 in a 32-bit format gives a copy length of 160 bits
					// before conversion.
					double sourceStart = source.PixelStart(sourceX, sourceY + y, 0) * BitsPerPixel;
					double destStart = PixelStart(destX, destY + y, 0) * BitsPerPixel;
					double copyDataSize = BitsPerPixel * width;

					sourceStart = sourceStart.BitsToBytes();
					destStart = destStart.BitsToBytes();
					copyDataSize = copyDataSize.BitsToBytes();

					Array.Copy(source.RawData, (int)sourceStart, RawData, (int)destStart, (int)copyDataSize);
				}
			}
			else if (PreferColor32)
			{
				for (int y = 0; y < height; y++)
				{
					for (int x = 0; x < width; x++)
					{
						int __x = destX + x;
						int __y = destY + y;
						color32 color = source.GetPixel32(sourceX + x, sourceY + y);
						SetPixel32(__x, __y, in color);
					}
				}
			}
			else
			{
				for (int y = 0; y < height; y++)
				{
					for (int x = 0; x < width; x++)
					{
						int __x = destX + x;
						int __y = destY + y;
						color color = source.GetPixel(sourceX + x, sourceY + y);
						SetPixel(__x, __y, in color);
					}
				}
			}
		}

		#region Crop Auto-Trimming
		/// <summary>
		/// Both color overloads build a predicate that counts any pixel differing from the
		/// background color as foreground, and pass it to the predicate overload.
		/// </summary>
		public void FindForegroundRegion(color backgroundColor, out int2 position, out int2 size)
		{
			FindForegroundRegion((bmp, x, y) => bmp.GetPixel(x, y) != backgroundColor, out position, out size);
		}

		public void FindForegroundRegion(color32 backgroundColor, out int2 position, out int2 size)
		{
			FindForegroundRegion((bmp, x, y) => bmp.GetPixel32(x, y) != backgroundColor, out position, out size);
		}

		/// <summary>
		/// The Trim overloads find the foreground rectangle and return it through Crop, so mipmaps
		/// in the result are rebuilt.
		/// </summary>
		public Bitmap2D Trim(Pixel2DPredicate isForeground)
		{
			FindForegroundRegion(isForeground, out var position, out var size);
			return Crop(position, size);
		}

		public Bitmap2D Trim(color c)
		{
			FindForegroundRegion(c, out var position, out var size);
			return Crop(position, size);
		}

		public Bitmap2D Trim(color32 c)
		{
			FindForegroundRegion(c, out var position, out var size);
			return Crop(position, size);
		}

		/// <summary>
		/// Any pixel with alpha above zero counts as foreground, so only fully transparent edges
		/// are removed.
		/// </summary>
		public Bitmap2D TrimTransparent()
		{
			if (PreferColor32)
				return Trim((bmp, x, y) => bmp.GetPixel32(x, y).a > 0);
			return Trim((bmp, x, y) => bmp.GetPixel(x, y).a > 0);
		}

		/// <summary>
		/// Takes the most frequent of the four corner colors as the background and trims it away.
		/// </summary>
		public Bitmap2D TrimByCornerColor()
		{
			if (PreferColor32)
			{
				// Check corner colors and find a most common one
				List<color32> colors = new List<color32>();
				colors.Add(GetPixel32(0, 0));
				colors.Add(GetPixel32(Size.x - 1, 0));
				colors.Add(GetPixel32(0, Size.y - 1));
				colors.Add(GetPixel32(Size.x - 1, Size.y - 1));
				int mostCommonColor = 0;
				color32 mainColor = default(color32);
				// GroupBy keeps first-appearance order and the test is strictly greater, so ties
				// go to the earlier corner: corners A, B, A, B give A, and four different corners
				// give the top-left color.
				foreach (var group in colors.GroupBy(c => c))
				{
					int count = group.Count();
					if (count > mostCommonColor)
					{
						mostCommonColor = count;
						mainColor = group.Key;
					}
				}

				return Trim(mainColor);
			}
			else
			{
				// Check corner colors and find a most common one
				List<color> colors = new List<color>();
				colors.Add(GetPixel(0, 0));
				colors.Add(GetPixel(Size.x - 1, 0));
				colors.Add(GetPixel(0, Size.y - 1));
				colors.Add(GetPixel(Size.x - 1, Size.y - 1));
				int mostCommonColor = 0;
				color mainColor = default(color);
				foreach (var group in colors.GroupBy(c => c))
				{
					int count = group.Count();
					if (count > mostCommonColor)
					{
						mostCommonColor = count;
						mainColor = group.Key;
					}
				}

				return Trim(mainColor);
			}
		}
		#endregion

		#region Blending
		/// <summary>
		/// Color moves from a toward b by b's alpha, and the alphas add and are capped at 1, so
		/// alphas of 0.6 and 0.7 give 1.
		/// </summary>
		public void AlphaBlend(Bitmap2D other)
			=> CustomBlend(other, (color a, color b) =>
			{
				color result = new color(MathX.LerpUnclamped(a.rgb, b.rgb, b.a));
				result = result.SetA(MathX.Clamp01(a.a + b.a));
				return result;
			});
		public void AdditiveBlend(Bitmap2D other)
			=> CustomBlend(other, (color a, color b) => a + b);
		public void MultiplyBlend(Bitmap2D other)
			=> CustomBlend(other, (color a, color b) => a * b);

		/// <summary>
		/// The mask's red channel scales the alpha of the result, and the color comes from a's rgb.
		/// </summary>
		public void ApplyMask(Bitmap2D mask)
			=> CustomBlend(mask, (color a, color b) => { color r = new color(a.rgb); r = r.SetA(r.a * b.r); return r; });
		#endregion

		#region Pixel-Level Manipulations

		/// <summary>
		/// Each row swaps its two halves in its own task, working on level 0 only; with a width of
		/// 5, columns 0 and 1 swap with 4 and 3 and column 2 stays.
		/// </summary>
		public void FlipHorizontal()
		{
			Parallel.For(0, Size.y, (y) =>
			{
				for (int x = 0; x < Size.x/2; x++)
				{
					int invX = (Size.x - 1) - x;
					color c = this[x, y];
					this[x, y] = this[invX, y];
					this[invX, y]= c;
				}
			});
		}

		public void FlipVertical()
		{
			// Only the top half of the rows is iterated, and each pair of rows is swapped by
			// exactly one task; with an odd height the middle row is untouched.
			Parallel.For(0, Size.y/2, (y) =>
			{
				for (int x = 0; x < Size.x; x++)
				{
					int mirrorY = (Size.y - 1) - y;
					color c = this[x, y];
					this[x, y] = this[x, mirrorY];
					this[x, mirrorY] = c;
				}
			});
		}

		public Bitmap2D Rotate90CW()
		{
			// The new size is the old size with its axes swapped; for a 4x2 source the result is
			// 2x4 and target (0, 0) reads source (0, 1).
			return RemapPositions(Size.yx, (xy, size) => new int2(xy.y, size.x - 1 - xy.x));
		}

		public Bitmap2D Rotate90CCW()
		{
			return RemapPositions(Size.yx, (xy, size) => new int2(size.y - 1 - xy.y, xy.x));
		}

		public Bitmap2D Rotate180()
			=> RemapPositions(Size.xy, (xy, size) => size - xy - 1);

		/// <summary>
		/// The function gets a target coordinate and the size of the target level and returns the
		/// source coordinate to read. Every mip level is remapped from the same level of this
		/// bitmap, so the source levels must be large enough for the coordinates it returns.
		/// </summary>
		public Bitmap2D RemapPositions(int2 newSize, Func<int2, int2, int2> remappingFunction)
		{
			var newBitmap = new Bitmap2D(newSize.x, newSize.y, Format, HasMipMaps, flipY: true);
			for (int mip = 0; mip < newBitmap.MipMapLevels; mip++)
			{
				var mipSize = newBitmap.MipMapSize(mip);
				for (int y = 0; y < mipSize.y; y++)
				{
					for(int x = 0; x < mipSize.x; x++)
					{
						int2 oldXY = remappingFunction(new int2(x, y), mipSize);
						newBitmap.SetPixel(x, y, GetPixel(oldXY.x, oldXY.y, mip), mip);
					}
				}
			}
			return newBitmap;
		}

		// rect = (x, y, width, height)
		public void ForEachPixel(Func<color, color> filter, IntRect rect)
		{
			// Rows run in parallel on level 0; the rect is not bounds checked before pixels are
			// read and written.
			Parallel.For(rect.y, rect.y + rect.height, (y) =>
			{
				for (int x = rect.x, end = rect.x + rect.width; x < end; x ++)
				{
					SetPixel(x, y, filter(GetPixel(x, y)));
				}
			});
		}

		public void ForEachPixelUV(Func<float2, color> generator)
		{
			Parallel.For(0, Size.y, (y) =>
			{
				// Dividing by size minus one makes the first and last pixels land exactly on 0 and
				// 1; a width or height of one gives 0/0, so that coordinate is NaN.
				float v = (float)y / (Size.y - 1);
				for (int x = 0; x < Size.x; x ++)
				{
					float u = (float)x / (Size.x - 1);
					SetPixel(x, y, generator(new float2(u, v)));
				}
			});
		}
		#endregion

		public void PackNormalMap()
		{
			// The result has red set to 1, green copied into blue, and the old red moved into
			// alpha.
			ForEachPixel(c => new color(1.0f, c.g, c.g, c.r));
		}
		#endregion

		#region Block Compression
		public static bool SupportsBlockCompression(TextureFormat targetFormat)
			=> BitmapBlockCompression.SupportsBlockCompression(targetFormat);

		public Bitmap2D BlockCompress(TextureFormat targetFormat, float quality = 0.5f, int maxThreads = 0)
		{
			// Only bitmaps with FlipY set are accepted.
			if (!FlipY)
				throw new Exception("Texture needs to be flipped upside down to be block compressed");

			if (!targetFormat.IsBlockCompressed())
				throw new Exception("Target format isn't block compressed: " + targetFormat);

			// First we make sure that our texture is in the right format
			TextureFormat intermediateFormat = Format;
			// When the helper reports that this format needs converting, it sets
			// intermediateFormat, and the converted copy is compressed by a recursive call.
			if(BitmapBlockCompression.NeedsToConvertForBlockCompression(ref intermediateFormat, targetFormat))
			{
				var intermediate = ConvertTo(intermediateFormat);
				return intermediate.BlockCompress(targetFormat, quality, maxThreads);
			}

			// The result keeps the size, mipmap setting and row order, so the source and target
			// lists get one buffer for each level in the same order.
			var result = new Bitmap2D(Size.x, Size.y, targetFormat, HasMipMaps, FlipY);

			// Create the buffers
			var sourceBuffers = new List<MipMapBuffer>();
			GetMipMapBuffers(sourceBuffers);
			var targetBuffers = new List<MipMapBuffer>();
			result.GetMipMapBuffers(targetBuffers);

			// Compress the buffers
			BitmapBlockCompression.BlockCompress(sourceBuffers, targetBuffers, Format, targetFormat, quality, maxThreads);
			return result;
		}
		#endregion

		#region CRN
		/// <summary>
		/// Crunch is given RGBA32 data only, so any other format is first converted and the call
		/// repeated on the copy.
		/// </summary>
		public bool CrunchCompress(string file, TextureFormat targetFormat, bool normalMap, int maxThreads=-1)
		{
			if (!FlipY)
				throw new Exception("Texture needs to be flipped upside down to be block compressed");

			if (Format != TextureFormat.RGBA32)
			{
				// First we make sure that our texture is in the right format
				return ConvertTo(TextureFormat.RGBA32).CrunchCompress(file, targetFormat, normalMap, maxThreads);
			}

			// Create and fill the compression params
			var compParams = new crunch.NET.crn_comp_params();

			compParams.width = (uint)Size.x;
			compParams.height = (uint)Size.y;
			// All mip levels are passed as one face, so the compressed file has the same level
			// count as this bitmap.
			compParams.levels = (uint)MipMapLevels;
			compParams.faces = 1;

			if (normalMap) compParams.flags = crunch.NET.crn_comp_flags.normal_map;

			switch (targetFormat)
			{
				case TextureFormat.BC1:
					compParams.format = crunch.NET.crn_format.cCRNFmtDXT1;
					break;
				case TextureFormat.BC3:
					compParams.format = crunch.NET.crn_format.cCRNFmtDXT5;
					break;
				case TextureFormat.ETC2_RGB:
					compParams.format = crunch.NET.crn_format.cCRNFmtETC2;
					break;
				case TextureFormat.ETC2_RGBA8:
					compParams.format = crunch.NET.crn_format.cCRNFmtETC2A;
					break;
				default:
					throw new Exception("Invalid Target Block Compression Format: " + targetFormat);
			}

			// Create the buffers
			var mipBuffers = new List<Memory<byte>>();
			GetMipMapBuffers(mipBuffers);

			// Compress and save
			var comp = new List<List<Memory<byte>>>() { mipBuffers };
			byte[] result = crunch.NET.Crunch.Compress(comp, compParams, null, maxThreads);
			// A null or empty result writes no file and returns false.
			if (result != null && result.Length > 0)
			{
				File.WriteAllBytes(file, result);
				return true;
			}

			return false;
		}

		public static Bitmap2D LoadCRN(string file)
		{
			using (var stream = File.OpenRead(file))
				return LoadCRN(stream);
		}

		/// <summary>
		/// The whole stream is read into one array sized by stream.Length, so the stream must
		/// report a length, and only one Read call fills it.
		/// </summary>
		public static Bitmap2D LoadCRN(Stream stream)
		{
			Bitmap2D bitmap = null;
			byte[] data = new byte[stream.Length];
			stream.Read(data, 0, data.Length);
			var buffers = new List<List<Memory<byte>>>();
			// The callback runs with the header info before the data is unpacked; it maps the
			// format, checks the size and allocates the bitmap. A failed decompression returns
			// null.
			if (!crunch.NET.Crunch.Decompress(data, buffers, out var textureInfo, info =>
			{
				TextureFormat format;
				switch (info.format)
				{
					case crunch.NET.crn_format.cCRNFmtDXT1:
						format = TextureFormat.BC1;
						break;

					case crunch.NET.crn_format.cCRNFmtDXT5:
					case crunch.NET.crn_format.cCRNFmtDXT5_CCxY:
					case crunch.NET.crn_format.cCRNFmtDXT5_xGxR:
					case crunch.NET.crn_format.cCRNFmtDXT5_xGBR:
					case crunch.NET.crn_format.cCRNFmtDXT5_AGBR:
					case crunch.NET.crn_format.cCRNFmtDXT5A:
						format = TextureFormat.BC3;
						break;

					case crunch.NET.crn_format.cCRNFmtETC2:
						format = TextureFormat.ETC2_RGB;
						break;

					case crunch.NET.crn_format.cCRNFmtETC2A:
					case crunch.NET.crn_format.cCRNFmtETC2AS:
						format = TextureFormat.ETC2_RGBA8;
						break;

					default:
						throw new Exception("Unsupported CRN format: " + info.format);
				}

				// Sizes are unsigned here, so each side and their product are checked against int
				// before the casts below.
				if (info.width == 0 || info.height == 0 || info.width > int.MaxValue || info.height > int.MaxValue
					|| (long)info.width * info.height > int.MaxValue)
					throw new InvalidDataException($"Invalid CRN size: {info.width}x{info.height}");

				// Allocate the texture with buffers
				bitmap = new Bitmap2D((int)info.width, (int)info.height, format, info.levels>1);
				// The bitmap's own mip buffers are registered as face 0, so decompressed data is
				// written straight into its RawData.
				buffers.Add(new List<Memory<byte>>());
				bitmap.GetMipMapBuffers(buffers[0]);
			}))
				return null;
			return bitmap;
		}
		#endregion

		/// <summary>
		/// The integer indexers read and write level 0, and the float ones sample it bilinearly
		/// with clamping.
		/// </summary>
		public color this[int x, int y]
		{
			get => GetPixel(x, y);
			set => SetPixel(x, y, value);
		}
		public color this[float x, float y] => GetPixelBilinear(x, y);

		public color this[int2 point]
		{
			get => GetPixel(point.x, point.y);
			set => SetPixel(point.x, point.y, value);
		}
		public color this[float2 point]
			=> GetPixelBilinear(point.x, point.y);

		public Bitmap2D(byte[] data, int width, int height, TextureFormat format, bool mipmaps, bool flipY = true, string originalFormat = null)
		{
			// The size and row order are set before Init, which receives the data, format and
			// mipmap flag.
			InitSize(new int2(width, height), flipY, format);
			Init(data, format, mipmaps, originalFormat);
		}

		/// <summary>
		/// Passing null data leaves the pixel storage to Init.
		/// </summary>
		public Bitmap2D(int width, int height, TextureFormat format, bool mipmaps, bool flipY = true, string originalFormat = null) : this(null, width, height, format, mipmaps, flipY, originalFormat) { }

		public float2 PixelToUV(int x, int y)
		{
			int2 xy = new int2(x, y);
			return PixelToUV(in xy);
		}

		public color SampleUV(in float2 uv, WrapMode wrap=WrapMode.Clamp, int mipLevel = 0)
		{
			// UV is scaled by the size of the chosen level, so u = 0.5 on a 256-wide level samples
			// x = 128.
			int2 mipSize = MipMapSize(mipLevel);
			return GetPixelBilinear(uv.x * mipSize.x, uv.y * mipSize.y, wrap, mipLevel);
		}

		public color GetPixelBilinear(float x, float y, WrapMode wrap = WrapMode.Clamp, int mipLevel = 0)
		{
			// Casting truncates toward zero: x = 2.25 gives x0 = 2, x1 = 3 and a weight of 0.25
			// toward x1.
			int x0 = (int)x;
			int y0 = (int)y;
			int x1 = x0 + 1;
			int y1 = y0 + 1;

			float modX = x - x0;
			float modY = y - y0;

			int2 mipSize = MipMapSize(mipLevel);

			// Near the last column, clamping makes x0 and x1 the same pixel so no blending past
			// the edge happens; every other wrap mode wraps the indices around the level size.
			if (wrap == WrapMode.Clamp)
			{
				x0 = MathX.Clamp(x0, 0, mipSize.x - 1);
				y0 = MathX.Clamp(y0, 0, mipSize.y - 1);
				x1 = MathX.Clamp(x1, 0, mipSize.x - 1);
				y1 = MathX.Clamp(y1, 0, mipSize.y - 1);
			}
			else
			{
				x0 = MathX.Repeat(x0, mipSize.x);
				y0 = MathX.Repeat(y0, mipSize.y);
				x1 = MathX.Repeat(x1, mipSize.x);
				y1 = MathX.Repeat(y1, mipSize.y);
			}

			// Two horizontal blends on rows y0 and y1 are blended vertically by modY.
			color ca = GetPixel(x0, y0, mipLevel).LerpUnclamped(GetPixel(x1, y0, mipLevel), modX);
			color cb = GetPixel(x0, y1, mipLevel).LerpUnclamped(GetPixel(x1, y1, mipLevel), modX);
			return ca.LerpUnclamped(cb, modY);
		}

		public color GetPixel(int x, int y, int mipLevel = 0)
		{
			int start = PixelStart(x, y, mipLevel);
			return DecodePixel(start);
		}

		public color32 GetPixel32(int x, int y, int mipLevel = 0)
		{
			int start = PixelStart(x, y, mipLevel);
			return DecodePixel32(start);
		}

		public void SetPixel(int x, int y, in color color, int mipLevel = 0)
		{
			int start = PixelStart(x, y, mipLevel);
			EncodePixel(start, in color);
		}

		public void SetPixel32(int x, int y, in color32 color, int mipLevel = 0)
		{
			int start = PixelStart(x, y, mipLevel);
			EncodePixel32(start, in color);
		}

		public bool VerifyRegion(int x, int y, int width, int height, int mip = 0)
		{
			// Level 0 uses Size and other levels read mipmapSizes; for a 64x64 level, x = 60 with
			// width 8 reaches 68 and fails.
			int2 size = mip == 0 ? Size : this.mipmapSizes[mip];
			if (x < 0 || y < 0 || x + width > size.x || y + height > size.y)
				return false;

			return true;
		}

		/// <summary>
		/// Both overloads fill the caller's list with buffers for all levels, starting at level 0.
		/// </summary>
		public void GetMipMapBuffers(List<Memory<byte>> mipbuffers)
			=> GetMipMapBuffers(mipbuffers, 0);

		public void GetMipMapBuffers(List<MipMapBuffer> mipbuffers)
			=> GetMipMapBuffers(mipbuffers, 0, 0);

		private void CheckRegion(int x, int y, int width, int height, int mip)
		{
			if (!VerifyRegion(x, y, width, height, mip))
				throw new Exception("Region out of bounds");
		}

		/// <summary>
		/// Without mipmaps this is width times height; with them the count comes from MipmapLevels.
		/// </summary>
		public static int ComputeTotalPixels(in int2 size, bool mipmaps)
		{
			int totalPixels;
			if (mipmaps)
				totalPixels = MipmapLevels(in size, null);
			else
				totalPixels = size.x * size.y;
			return totalPixels;
		}

		public Bitmap2D ConvertTo(TextureFormat format)
		{
			// The copy keeps the size and mipmap setting and uses the default row order, and
			// FillFrom moves the pixels across.
			var result = new Bitmap2D(Size.x, Size.y, format, HasMipMaps);
			result.FillFrom(this);
			return result;
		}

		/// <summary>
		/// RawData?.Length keeps this from throwing when no pixel array is allocated.
		/// </summary>
		public override string ToString() => $"Bitmap2D. Size: {Size.x}x{Size.y}, Format: {Format}, MipLevels: {MipMapLevels}, RawData.Length: {RawData?.Length}";
	}
}
