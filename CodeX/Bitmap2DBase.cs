using System;
using System.Collections.Generic;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// The 2D bitmaps (Bitmap2D and BitmapCube): each element is a 2D image with its mip chain.
	/// Block compressed formats store each level rounded up to whole blocks.
	/// </summary>
	public abstract class Bitmap2DBase : Bitmap
	{
		public int2 Size { get; private set; }

		/// <summary>
		/// Size rounded up to whole blocks of the format; the row stride of mip 0.
		/// </summary>
		public int2 AlignedSize { get; private set; }

		/// <summary>
		/// Whether the scanlines are stored bottom-up, as block compression needs them.
		/// </summary>
		public bool FlipY { get; private set; }

		protected List<int2> mipmapSizes;

		protected void InitSize(int2 size, bool flipY, TextureFormat format)
		{
			Size = size;
			FlipY = flipY;
			AlignedSize = Align(size, format);
		}

		protected override int InitMipmapLevels()
		{
			mipmapSizes = new List<int2>();
			MipmapLevels(Size, mipmapSizes);
			return mipmapSizes.Count;
		}

		public int2 MipMapSize(int mip) => mip == 0 ? Size : mipmapSizes[mip];

		public override int MipmapTotalPixels(int mip)
		{
			int2 size = mip == 0 ? AlignedSize : Align(mipmapSizes[mip], Format);
			return size.x * size.y;
		}

		public int MipmapByteOrigin(int mip) => (int)MathX.BitsToBytes((long)MipmapOrigin(mip) * BitsPerPixel);

		public int MipmapTotalBytes(int mip) => (int)MathX.BitsToBytes((long)MipmapTotalPixels(mip) * BitsPerPixel);

		public float2 PixelToUV(in int2 pixel) => PixelToUV(in pixel, Size);

		/// <summary>
		/// The inverse of sampling at uv * size: pixel (3, 1) of 4x4 is (0.75, 0.25).
		/// </summary>
		public static float2 PixelToUV(in int2 pixel, in int2 size) => new float2(pixel.x / (float)size.x, pixel.y / (float)size.y);

		/// <summary>
		/// Fills sizes (when given) with every level down to 1x1 and returns the total pixel count
		/// of the chain, e.g. 4x2 gives 4x2, 2x1, 1x1 and 11.
		/// </summary>
		public static int MipmapLevels(in int2 size, List<int2> sizes)
		{
			int2 level = size;
			int total = 0;
			while (true)
			{
				sizes?.Add(level);
				total += level.x * level.y;
				if (level.x <= 1 && level.y <= 1)
					return total;
				level = new int2(Math.Max(1, level.x / 2), Math.Max(1, level.y / 2));
			}
		}

		public static int MipmapLevelCount(in int2 size)
		{
			int levels = 1;
			for (int s = Math.Max(size.x, size.y); s > 1; s /= 2)
				levels++;
			return levels;
		}

		private static int2 Align(in int2 size, TextureFormat format)
		{
			int2 block = format.BlockSize();
			return new int2((size.x + block.x - 1) / block.x * block.x, (size.y + block.y - 1) / block.y * block.y);
		}

		/// <summary>
		/// One buffer for each mip level of the element starting at byteOffset.
		/// </summary>
		protected void GetMipMapBuffers(List<Memory<byte>> mipbuffers, int byteOffset)
		{
			for (int mip = 0; mip < MipMapLevels; mip++)
				mipbuffers.Add(new Memory<byte>(RawData, byteOffset + MipmapByteOrigin(mip), MipmapTotalBytes(mip)));
		}

		protected void GetMipMapBuffers(List<MipMapBuffer> mipbuffers, int byteOffset, int face)
		{
			for (int mip = 0; mip < MipMapLevels; mip++)
				mipbuffers.Add(new MipMapBuffer(MipMapSize(mip), face,
					new Memory<byte>(RawData, byteOffset + MipmapByteOrigin(mip), MipmapTotalBytes(mip))));
		}

		/// <summary>
		/// Converts every pixel of a source of the same size and layout into this format.
		/// </summary>
		public void FillFrom(Bitmap2DBase source)
		{
			for (int element = 0; element < ElementCount; element++)
				for (int mip = 0; mip < MipMapLevels; mip++)
					FillFrom(source, element, element, mip);
		}

		/// <summary>
		/// Converts one mip level of one element of the source into one element of this bitmap.
		/// </summary>
		protected void FillFrom(Bitmap2DBase source, int sourceElement, int targetElement, int mip)
		{
			int sourceStart = sourceElement * source.ElementTotalPixels + source.MipmapOrigin(mip);
			int targetStart = targetElement * ElementTotalPixels + MipmapOrigin(mip);
			int count = MipmapTotalPixels(mip);
			bool use32 = PreferColor32 && source.PreferColor32;
			for (int i = 0; i < count; i++)
			{
				if (use32)
					EncodePixel32(targetStart + i, source.DecodePixel32(sourceStart + i));
				else
					EncodePixel(targetStart + i, source.DecodePixel(sourceStart + i));
			}
		}
	}
}
