// Replacement of Compressonator.NET's CMP_CompressOptions: the options the code sets, read by
// SDK_NativeMethods when handing on to BCnEncoder.Net.
namespace Compressonator.NET
{
	public class CMP_CompressOptions
	{
		/// <summary>
		/// 0 (fastest) to 1 (best).
		/// </summary>
		public float quality;

		/// <summary>
		/// 0 lets the encoder choose.
		/// </summary>
		public uint numThreads;
	}
}
