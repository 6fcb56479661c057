namespace CodeX
{
	/// <summary>
	/// A pooled block of decoded floats for one clip, starting at frame offset. The fields are set
	/// by the pool and by the clip that decodes into it.
	/// </summary>
	public class BufferBlock
	{
		public readonly float[] buffer = new float[AudioBufferPool.BLOCK_SIZE];

		public AudioX audio;
		public int offset;

		public bool isDecoded;
		public int decodedSamples;

		/// <summary>
		/// How many readers hold the block; it goes back to the pool when this reaches 0.
		/// </summary>
		public int userCount;
	}
}
