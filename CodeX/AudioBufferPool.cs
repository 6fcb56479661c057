using System.Collections.Generic;

namespace CodeX
{
	/// <summary>
	/// Hands out decode blocks for streamed clips. Readers of the same clip and offset share one
	/// block while any of them holds it; a block nobody holds is recycled, so its data is decoded
	/// again on the next request.
	/// </summary>
	public class AudioBufferPool
	{
		/// <summary>
		/// Floats in a block: AudioX decodes 1024 * 2 / channels frames into it.
		/// </summary>
		public const int BLOCK_SIZE = 2048;

		public const int MAX_FREE_BLOCKS = 64;

		public static AudioBufferPool Instance { get; } = new AudioBufferPool();

		private readonly Dictionary<(AudioX, int), BufferBlock> used = new Dictionary<(AudioX, int), BufferBlock>();
		private readonly Stack<BufferBlock> free = new Stack<BufferBlock>();

		public BufferBlock RequestBlock(AudioX audio, int offset)
		{
			lock (used)
			{
				if (!used.TryGetValue((audio, offset), out var block))
				{
					block = free.Count > 0 ? free.Pop() : new BufferBlock();
					block.audio = audio;
					block.offset = offset;
					block.isDecoded = false;
					block.decodedSamples = 0;
					used.Add((audio, offset), block);
				}

				block.userCount++;
				return block;
			}
		}

		public void ReturnBlock(BufferBlock block)
		{
			lock (used)
			{
				if (--block.userCount > 0)
					return;

				used.Remove((block.audio, block.offset));
				block.audio = null;

				if (free.Count < MAX_FREE_BLOCKS)
					free.Push(block);
			}
		}
	}
}
