/*
 * Copies one mip level of a 2D bitmap into one cube face.
 */
using BaseX;

namespace CodeX
{
	public partial class BitmapCube
	{
		public void FillFrom(Bitmap2D bitmap, Face face, int mip) => FillFrom(bitmap, 0, (int)face, mip);
	}
}
