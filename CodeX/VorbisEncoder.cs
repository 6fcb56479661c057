using System;
using System.IO;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// Encodes Ogg Vorbis through VorbisWriter (on OggVorbisEncoder).
	/// </summary>
	public class VorbisEncoder : ISampleEncoder
	{
		public Stream OutputStream { get; private set; }

		private VorbisWriter writer;
		private int channelCount;
		private float[] buffer;

		public VorbisEncoder(Stream stream, VorbisEncodeSettings settings)
		{
			OutputStream = stream;
			channelCount = settings.Channels.ChannelCount();
			writer = new VorbisWriter(stream, channelCount, settings.SampleRate, settings.Quality);
		}

		public void Write(Span<float> samples)
		{
			buffer = buffer.EnsureSize(samples.Length, keepData: false);
			samples.CopyTo(buffer);
			writer.WriteAudio(buffer, samples.Length / channelCount);
		}

		/// <summary>
		/// Flushes the remaining packets and the final page.
		/// </summary>
		public void Dispose()
		{
			writer.Finish();
		}
	}
}
