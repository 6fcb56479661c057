// Replacement of Compressonator.NET's CMP_FORMAT (the formats the code converts between); the
// work is done by BCnEncoder.Net in SDK_NativeMethods.
namespace Compressonator.NET
{
	public enum CMP_FORMAT
	{
		Unknown,
		RGB_888,
		RGBA_8888,
		ARGB_8888,
		BGRA_8888,
		ARGB_16F,
		ARGB_32F,
		BC1,
		BC2,
		BC3,
		BC4,
		BC5,
		BC6H,
		BC7,
		ETC2_RGB,
		ETC2_RGBA1,
		ETC2_RGBA,
		ASTC
	}
}
