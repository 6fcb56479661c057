using System;
using System.Threading.Tasks;
using BaseX;

namespace CodeX
{
	public partial class Bitmap2D
	{
		/// <summary>
		/// Index of the pixel within RawData; mip 0 rows are AlignedSize.x apart.
		/// </summary>
		public int PixelStart(int x, int y, int mip)
		{
			if (mip == 0)
				return x + y * AlignedSize.x;
			int2 size = mipmapSizes[mip];
			return mipmapOrigins[mip] + x + y * size.x;
		}

		public void FillFrom(BitmapCube cube, BitmapCube.Face face, int mip) => FillFrom(cube, (int)face, 0, mip);

		public void ForEachPixel(Func<color, color> filter) => ForEachPixel(filter, new IntRect(0, 0, Size.x, Size.y));

		/// <summary>
		/// Averages the 2x2 block at (x, y); neighbours past the edge wrap around, so a 1x1 level
		/// averages its single pixel.
		/// </summary>
		public color GetPixelBoxRepeat(int x, int y, int mip = 0)
		{
			int2 size = MipMapSize(mip);
			int x1 = MathX.Repeat(x + 1, size.x);
			int y1 = MathX.Repeat(y + 1, size.y);
			return (GetPixel(x, y, mip) + GetPixel(x1, y, mip) + GetPixel(x, y1, mip) + GetPixel(x1, y1, mip)) * 0.25f;
		}

		public Bitmap2D CropCenter(int2 size) => Crop((Size - size) / 2, size);

		/// <summary>
		/// Replaces every pixel by blend(this pixel, the other bitmap's pixel at the same place).
		/// </summary>
		public void CustomBlend(Bitmap2D other, Func<color, color, color> blend)
		{
			Parallel.For(0, Size.y, y =>
			{
				for (int x = 0; x < Size.x; x++)
					SetPixel(x, y, blend(GetPixel(x, y), other.GetPixel(x, y)));
			});
		}

		/// <summary>
		/// The smallest region holding every pixel isForeground accepts; empty when there is none.
		/// </summary>
		public void FindForegroundRegion(Pixel2DPredicate isForeground, out int2 position, out int2 size)
		{
			int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
			for (int y = 0; y < Size.y; y++)
				for (int x = 0; x < Size.x; x++)
				{
					if (!isForeground(this, x, y))
						continue;
					minX = Math.Min(minX, x);
					minY = Math.Min(minY, y);
					maxX = Math.Max(maxX, x);
					maxY = Math.Max(maxY, y);
				}

			if (maxX < 0)
			{
				position = int2.Zero;
				size = int2.Zero;
				return;
			}
			position = new int2(minX, minY);
			size = new int2(maxX - minX + 1, maxY - minY + 1);
		}

		/// <summary>
		/// Unless keepOriginal is set, a bitmap already of that size and mip setting is returned
		/// itself. Box averages the source pixels each target pixel covers; Bilinear samples at the
		/// target pixel's centre. Mipmaps (when on) are rebuilt from the result.
		/// </summary>
		public Bitmap2D GetRescaled(int2 size, bool? mipmaps = null, bool keepOriginal = false, Filtering filtering = Filtering.Box)
		{
			bool mips = mipmaps ?? HasMipMaps;
			if (!keepOriginal && size == Size && mips == HasMipMaps)
				return this;

			var result = new Bitmap2D(size.x, size.y, Format, mips, FlipY, OriginalFormat);
			if (size == Size)
				result.CopyFrom(this, 0, 0, 0, 0, size.x, size.y);
			else
			{
				float scaleX = Size.x / (float)size.x, scaleY = Size.y / (float)size.y;
				Parallel.For(0, size.y, y =>
				{
					for (int x = 0; x < size.x; x++)
					{
						color c;
						if (filtering == Filtering.Bilinear)
							c = GetPixelBilinear(MathX.Max(0f, (x + 0.5f) * scaleX - 0.5f), MathX.Max(0f, (y + 0.5f) * scaleY - 0.5f));
						else
						{
							int x0 = (int)(x * scaleX), x1 = Math.Max(x0 + 1, (int)((x + 1) * scaleX));
							int y0 = (int)(y * scaleY), y1 = Math.Max(y0 + 1, (int)((y + 1) * scaleY));
							c = default;
							for (int sy = y0; sy < y1; sy++)
								for (int sx = x0; sx < x1; sx++)
									c += GetPixel(sx, sy);
							c /= (x1 - x0) * (y1 - y0);
						}
						result.SetPixel(x, y, in c);
					}
				});
			}

			if (result.HasMipMaps)
				result.GenerateMipmapsBox();
			return result;
		}
	}
}
