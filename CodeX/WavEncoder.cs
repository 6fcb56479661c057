using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Utils;
using NAudio.Wave;

namespace CodeX
{
	/// <summary>
	/// Writes a 32-bit float WAV through NAudio's WaveFileWriter; the float samples go in
	/// unchanged.
	/// </summary>
	public class WavEncoder : ISampleEncoder
	{
		public Stream OutputStream { get; private set; }

		private WaveFileWriter writer;

		public WavEncoder(Stream stream, WavEncodeSettings settings)
		{
			OutputStream = stream;
			// The writer closes its stream on dispose, and the caller still needs it.
			writer = new WaveFileWriter(new IgnoreDisposeStream(stream), WaveFormat.CreateIeeeFloatWaveFormat(settings.SampleRate, settings.Channels.ChannelCount()));
		}

		public void Write(Span<float> samples)
		{
			writer.Write(MemoryMarshal.AsBytes(samples));
		}

		/// <summary>
		/// Fills in the chunk sizes in the header.
		/// </summary>
		public void Dispose()
		{
			writer.Dispose();
		}
	}
}
