/*
 * A test on the single pixel at x, y of a bitmap.
 */
namespace CodeX
{
	public delegate bool Pixel2DPredicate(Bitmap2D bitmap, int x, int y);
}
