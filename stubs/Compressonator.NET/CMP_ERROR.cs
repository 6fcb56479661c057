// Replacement of Compressonator.NET's CMP_ERROR; CMP_OK (0) is success, every other value a failure.
namespace Compressonator.NET
{
	public enum CMP_ERROR
	{
		CMP_OK,
		CMP_ERR_INVALID_SOURCE_TEXTURE,
		CMP_ERR_INVALID_DEST_TEXTURE,
		CMP_ERR_UNSUPPORTED_SOURCE_FORMAT,
		CMP_ERR_UNSUPPORTED_DEST_FORMAT,
		CMP_ERR_GENERIC
	}
}
