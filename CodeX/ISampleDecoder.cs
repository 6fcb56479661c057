using System;
using System.IO;

namespace CodeX
{
	/// <summary>
	/// Decodes a stream into interleaved float samples.
	/// </summary>
	public interface ISampleDecoder : IDisposable
	{
		ChannelConfiguration Channels { get; }
		/// <summary>
		/// The number of frames in the stream.
		/// </summary>
		int Samples { get; }
		int SampleRate { get; }
		/// <summary>
		/// Settings that encode to the format of the input, or null where no encoder writes it.
		/// </summary>
		AudioEncodeSettings EncodeSettings { get; }
		Stream InputStream { get; }
		/// <summary>
		/// The read position in floats (frames times channels).
		/// </summary>
		long Position { get; set; }

		/// <summary>
		/// Reads up to count floats into buffer at offset; returns the number read, 0 at the end.
		/// </summary>
		int Read(float[] buffer, int offset, int count);
	}
}
