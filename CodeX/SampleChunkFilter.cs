using System;

namespace CodeX
{
	/// <summary>
	/// Processes a chunk of frames in place. The filter may point chunk at a shorter span; isLast is set on the final chunk.
	/// </summary>
	public delegate void SampleChunkFilter<S>(ref Span<S> chunk, bool isLast) where S : unmanaged, IAudioSample<S>;
}
