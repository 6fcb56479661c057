using System;
using System.IO;

namespace CodeX
{
	/// <summary>
	/// Encodes interleaved float samples into OutputStream. Dispose finishes the stream but leaves
	/// it open, so the caller can read or close it.
	/// </summary>
	public interface ISampleEncoder : IDisposable
	{
		Stream OutputStream { get; }

		void Write(Span<float> samples);
	}
}
