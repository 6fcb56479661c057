/*
 * Adds a two-argument GetPixel extension that forwards to Bitmap2D.
 */
using BaseX;

namespace CodeX
{
	public static class Bitmap2DExtensions
	{
		public static color GetPixel(this Bitmap2D bitmap, int x, int y) => bitmap.GetPixel(x, y);
	}
}
