using System;
using System.Numerics;
using System.Threading.Tasks;
using BaseX;

namespace CodeX
{
	public partial class Bitmap3D
	{
		/// <summary>
		/// Blends the 8 pixels around a position in pixel units; positions outside are clamped to
		/// the edge pixels.
		/// </summary>
		public color GetPixelBilinear(float3 position)
		{
			float3 p = MathX.Clamp(position, float3.Zero, (float3)(Size - 1));
			int x0 = (int)p.x, y0 = (int)p.y, z0 = (int)p.z;
			int x1 = Math.Min(x0 + 1, Size.x - 1), y1 = Math.Min(y0 + 1, Size.y - 1), z1 = Math.Min(z0 + 1, Size.z - 1);
			float tx = p.x - x0, ty = p.y - y0, tz = p.z - z0;

			color Plane(int z)
			{
				color a = MathX.LerpUnclamped(GetPixel(x0, y0, z), GetPixel(x1, y0, z), tx);
				color b = MathX.LerpUnclamped(GetPixel(x0, y1, z), GetPixel(x1, y1, z), tx);
				return MathX.LerpUnclamped(a, b, ty);
			}
			return MathX.LerpUnclamped(Plane(z0), Plane(z1), tz);
		}

		/// <summary>
		/// The volume is as wide and tall as the first slice and as deep as the slice count;
		/// PowerOfTwo rounds each side up to a power of two and resamples the slices to fill it.
		/// </summary>
		private static Bitmap3D CreateFromSlices(SliceAccessor slices, TextureFormat format, TextureSize sizehandling)
		{
			int2 sliceSize = slices.GetSlice(0).Size;
			int3 size = new int3(sliceSize.x, sliceSize.y, slices.Count);
			if (sizehandling == TextureSize.PowerOfTwo)
				size = new int3((int)BitOperations.RoundUpToPowerOf2((uint)size.x), (int)BitOperations.RoundUpToPowerOf2((uint)size.y), (int)BitOperations.RoundUpToPowerOf2((uint)size.z));

			Bitmap3D bitmap = new Bitmap3D(size.x, size.y, size.z, format, false);
			if (size.x == sliceSize.x && size.y == sliceSize.y && size.z == slices.Count)
			{
				bitmap.FillFromSlices(slices, false);
				return bitmap;
			}
			for (int z = 0; z < size.z; z++)
			{
				// slices are loaded in order, so the accessor keeps at most two in memory
				Parallel.For(0, size.y, y =>
				{
					for (int x = 0; x < size.x; x++)
					{
						float3 uvw = new float3(UV(x, size.x), UV(y, size.y), UV(z, size.z));
						bitmap.SetPixel(x, y, z, SampleSlices(slices, uvw));
					}
				});
			}
			return bitmap;
		}

		private static float UV(int i, int size) => size > 1 ? i / (float)(size - 1) : 0f;
	}
}
