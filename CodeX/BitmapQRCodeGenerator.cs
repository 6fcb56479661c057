/*
 * Renders a QR code as one pixel per module, reusing the caller's bitmap when its size matches and
 * otherwise allocating a new square bitmap without mips.
 */
using QRCoder;
using BaseX;

namespace CodeX
{
	public static class BitmapQRCodeGenerator
	{
		public static Bitmap2D Generate(string payload, QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.Q, TextureFormat format = TextureFormat.RGBA32, color? trueColor = null, color? falseColor = null)
		{
			Bitmap2D bitmap = null;
			Generate(ref bitmap, payload, eccLevel, format, trueColor, falseColor);
			return bitmap;
		}

		public static void Generate(ref Bitmap2D bitmap, string payload, QRCodeGenerator.ECCLevel eccLevel = QRCodeGenerator.ECCLevel.Q, TextureFormat format = TextureFormat.RGBA32, color? trueColor = null, color? falseColor = null)
		{
			// Dark modules default to black and light modules to white.
			color onColor = trueColor ?? color.Black;
			color offColor = falseColor ?? color.White;
			using QRCodeGenerator generator = new QRCodeGenerator();
			using QRCodeData qrData = generator.CreateQrCode(payload, eccLevel);
			int count = qrData.ModuleMatrix.Count;
			// A bitmap is reused only if both sides match the module count.
			if (bitmap == null || bitmap.Size.x != count || bitmap.Size.y != count)
			{
				bitmap = new Bitmap2D(count, count, format, mipmaps: false);
			}
			for (int i = 0; i < count; i++)
			{
				for (int j = 0; j < count; j++)
				{
					// The outer index selects the matrix row, so it becomes y and the inner index
					// becomes x.
					bool isDark = qrData.ModuleMatrix[i][j];
					color pixel = (isDark ? onColor : offColor);
					bitmap.SetPixel(j, i, in pixel);
				}
			}
		}
	}
}
