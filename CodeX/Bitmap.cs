/*
 * Base storage for pixel data of any dimension. Init reads the level count and per-level pixel
 * counts from the subclass, records where each level starts, and then sizes RawData for every
 * element. The pixel-coding methods convert between a format's bytes and color or color32. The
 * 8-bit formats are handled on the color32 side and the half and float formats on the color side,
 * each method casting across to the other. Any other format throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// Pixel data of any dimension: RawData holds every element (e.g. a cube face) one after another,
	/// each with its whole mip chain; a pixel is addressed by its index in that sequence.
	/// </summary>
	public abstract class Bitmap
	{
		public TextureFormat Format { get; private set; }
		public bool HasMipMaps { get; private set; }
		public string OriginalFormat { get; private set; }
		public byte[] RawData { get; private set; }
		/// <summary>
		/// Stays 1 when the bitmap has no mipmaps.
		/// </summary>
		public int MipMapLevels { get; private set; }

		public double BitsPerPixel => Format.GetBitsPerPixel();
		public bool PreferColor32 => Format.PreferColor32();

		/// <summary>
		/// Subclasses holding several elements override this, and RawData is that many elements
		/// long.
		/// </summary>
		public virtual int ElementCount => 1;
		public int ElementTotalPixels { get; private set; }
		/// <summary>
		/// The multiplication is done in long so large images don't overflow int before the
		/// conversion to bytes.
		/// </summary>
		public int ElementTotalBytes => (int)MathX.BitsToBytes((long)ElementTotalPixels * BitsPerPixel);

		/// <summary>
		/// Pixel index where each mip level starts within an element.
		/// </summary>
		protected List<int> mipmapOrigins;

		/// <summary>
		/// Fills the mip sizes and returns the level count; only called for bitmaps with mipmaps.
		/// </summary>
		protected abstract int InitMipmapLevels();

		/// <summary>
		/// This is the stored pixel count of a level, which may include padding to whole blocks.
		/// </summary>
		public abstract int MipmapTotalPixels(int mip);

		/// <summary>
		/// Only valid after Init has filled the list.
		/// </summary>
		public virtual int MipmapOrigin(int mip) => mipmapOrigins[mip];

		/// <summary>
		/// Data is used as it is when given, else a zeroed buffer of the full size is allocated.
		/// </summary>
		protected void Init(byte[] data, TextureFormat format, bool mipmaps, string originalFormat)
		{
			// Format is set first because subclasses read it inside InitMipmapLevels and
			// MipmapTotalPixels.
			Format = format;
			HasMipMaps = mipmaps;
			OriginalFormat = originalFormat;
			MipMapLevels = mipmaps ? InitMipmapLevels() : 1;
			mipmapOrigins = new List<int>();
			// The origins are running sums. Levels of 8, 2 and 1 pixels give origins 0, 8 and 10
			// and a total of 11.
			int pixels = 0;
			for (int mip = 0; mip < MipMapLevels; mip++)
			{
				mipmapOrigins.Add(pixels);
				pixels += MipmapTotalPixels(mip);
			}
			ElementTotalPixels = pixels;
			// A given array is kept as it is, so its length must already match this layout.
			RawData = data ?? new byte[ElementTotalBytes * ElementCount];
		}

		/// <summary>
		/// Fills sizes (when given) with every level down to 1x1x1, each axis halving on its own,
		/// and returns the total pixel count of the chain.
		/// </summary>
		public static int MipmapLevels(in int3 size, List<int3> sizes)
		{
			int3 level = size;
			int total = 0;
			while (true)
			{
				sizes?.Add(level);
				total += level.x * level.y * level.z;
				// Every axis halves on its own down to 1. For example, 4x2x1 gives 4x2x1, 2x1x1
				// and 1x1x1, for a total of 11.
				if (level.x <= 1 && level.y <= 1 && level.z <= 1)
					return total;
				level = new int3(Math.Max(1, level.x / 2), Math.Max(1, level.y / 2), Math.Max(1, level.z / 2));
			}
		}

		#region Pixel coding
		public color DecodePixel(int pixel)
		{
			byte[] d = RawData;
			switch (Format)
			{
				case TextureFormat.Alpha8:
				case TextureFormat.RGB24:
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32:
					// The color32 result is converted to color on return.
					return DecodePixel32(pixel);
				case TextureFormat.RGBAHalf:
				{
					// Eight bytes per pixel, as four halves in r, g, b, a order.
					int i = pixel * 8;
					return new color(ReadHalf(d, i), ReadHalf(d, i + 2), ReadHalf(d, i + 4), ReadHalf(d, i + 6));
				}
				case TextureFormat.ARGBHalf:
				{
					int i = pixel * 8;
					// ARGB keeps alpha in the first slot, so alpha is read from offset i.
					return new color(ReadHalf(d, i + 2), ReadHalf(d, i + 4), ReadHalf(d, i + 6), ReadHalf(d, i));
				}
				case TextureFormat.RGBAFloat:
				{
					int i = pixel * 16;
					// Floats are read in the machine's byte order, the same order WriteFloats
					// uses.
					return new color(BitConverter.ToSingle(d, i), BitConverter.ToSingle(d, i + 4), BitConverter.ToSingle(d, i + 8), BitConverter.ToSingle(d, i + 12));
				}
				case TextureFormat.ARGBFloat:
				{
					int i = pixel * 16;
					return new color(BitConverter.ToSingle(d, i + 4), BitConverter.ToSingle(d, i + 8), BitConverter.ToSingle(d, i + 12), BitConverter.ToSingle(d, i));
				}
				default:
					// Decoding here and in DecodePixel32's fallback ends in this exception for any
					// format not listed.
					throw new NotSupportedException("Can't decode pixels of format " + Format);
			}
		}

		public color32 DecodePixel32(int pixel)
		{
			byte[] d = RawData;
			switch (Format)
			{
				case TextureFormat.Alpha8:
					// Alpha8 has one byte per pixel that holds only alpha; the colour channels
					// decode as 0.
					return new color32(0, 0, 0, d[pixel]);
				case TextureFormat.RGB24:
				{
					int i = pixel * 3;
					return new color32(d[i], d[i + 1], d[i + 2]);
				}
				case TextureFormat.ARGB32:
				{
					int i = pixel * 4;
					return new color32(d[i + 1], d[i + 2], d[i + 3], d[i]);
				}
				case TextureFormat.RGBA32:
				{
					int i = pixel * 4;
					return new color32(d[i], d[i + 1], d[i + 2], d[i + 3]);
				}
				case TextureFormat.BGRA32:
				{
					int i = pixel * 4;
					// BGRA swaps red and blue relative to RGBA.
					return new color32(d[i + 2], d[i + 1], d[i], d[i + 3]);
				}
				default:
					// The half and float formats are decoded at full precision and then cast down.
					return (color32)DecodePixel(pixel);
			}
		}

		public void EncodePixel(int pixel, in color c)
		{
			byte[] d = RawData;
			switch (Format)
			{
				case TextureFormat.Alpha8:
				case TextureFormat.RGB24:
				case TextureFormat.ARGB32:
				case TextureFormat.RGBA32:
				case TextureFormat.BGRA32:
					EncodePixel32(pixel, (color32)c);
					break;
				case TextureFormat.RGBAHalf:
					// The cast to Half rounds to the nearest half value.
					WriteHalves(d, pixel * 8, c.r, c.g, c.b, c.a);
					break;
				case TextureFormat.ARGBHalf:
					WriteHalves(d, pixel * 8, c.a, c.r, c.g, c.b);
					break;
				case TextureFormat.RGBAFloat:
					WriteFloats(d, pixel * 16, c.r, c.g, c.b, c.a);
					break;
				case TextureFormat.ARGBFloat:
					WriteFloats(d, pixel * 16, c.a, c.r, c.g, c.b);
					break;
				default:
					throw new NotSupportedException("Can't encode pixels of format " + Format);
			}
		}

		public void EncodePixel32(int pixel, in color32 c)
		{
			byte[] d = RawData;
			switch (Format)
			{
				case TextureFormat.Alpha8:
					// Only alpha is kept, so the colour channels are lost.
					d[pixel] = c.a;
					break;
				case TextureFormat.RGB24:
				{
					int i = pixel * 3;
					d[i] = c.r; d[i + 1] = c.g; d[i + 2] = c.b;
					break;
				}
				case TextureFormat.ARGB32:
				{
					int i = pixel * 4;
					d[i] = c.a; d[i + 1] = c.r; d[i + 2] = c.g; d[i + 3] = c.b;
					break;
				}
				case TextureFormat.RGBA32:
				{
					int i = pixel * 4;
					d[i] = c.r; d[i + 1] = c.g; d[i + 2] = c.b; d[i + 3] = c.a;
					break;
				}
				case TextureFormat.BGRA32:
				{
					int i = pixel * 4;
					d[i] = c.b; d[i + 1] = c.g; d[i + 2] = c.r; d[i + 3] = c.a;
					break;
				}
				default:
					EncodePixel(pixel, (color)c);
					break;
			}
		}

		private static float ReadHalf(byte[] d, int i) => (float)BitConverter.ToHalf(d, i);

		private static void WriteHalves(byte[] d, int i, float a, float b, float c, float e)
		{
			// Each value takes two bytes at consecutive offsets, in the layout ReadHalf expects.
			BitConverter.TryWriteBytes(new Span<byte>(d, i, 2), (Half)a);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 2, 2), (Half)b);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 4, 2), (Half)c);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 6, 2), (Half)e);
		}

		private static void WriteFloats(byte[] d, int i, float a, float b, float c, float e)
		{
			BitConverter.TryWriteBytes(new Span<byte>(d, i, 4), a);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 4, 4), b);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 8, 4), c);
			BitConverter.TryWriteBytes(new Span<byte>(d, i + 12, 4), e);
		}
		#endregion
	}
}
