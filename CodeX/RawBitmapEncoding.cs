/*
 * How raw bitmap data is stored, as one byte: unchanged or LZMA-packed.
 */
namespace CodeX
{
	public enum RawBitmapEncoding : byte
	{
		Uncompressed,
		LZMA
	}
}
