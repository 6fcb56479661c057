/*
 * Opens an audio stream with a reader chosen by extension or header, and exposes its data as
 * interleaved floats through Read and a seekable Position. Samples is a count of frames, while
 * Position counts interleaved values, so one frame of stereo is two positions. Dispose closes the
 * readers and the input stream as well.
 */
using System;
using System.IO;
using CSCore.Codecs.FLAC;
using NAudio.Wave;
using NVorbis;

namespace CodeX
{
	/// <summary>
	/// Decodes by file extension: WAV and AIFF through NAudio.Core, Ogg Vorbis through NVorbis
	/// (they stand in for the CSCore codecs the name comes from), FLAC through the FlacFile of the
	/// CSCore replacement. Other extensions are refused.
	/// Without an extension, the format is told from the stream's first four bytes.
	/// </summary>
	public class CSCoreSampleDecoder : ISampleDecoder
	{
		public ChannelConfiguration Channels { get; private set; }
		public int Samples { get; private set; }
		public int SampleRate { get; private set; }
		public AudioEncodeSettings EncodeSettings { get; private set; }
		public Stream InputStream { get; private set; }

		private WaveStream waveStream;
		private ISampleProvider sampleProvider;
		private VorbisReader vorbisReader;
		private int channelCount;

		public CSCoreSampleDecoder(Stream stream, string extension)
		{
			InputStream = stream;

			// Detecting the format reads the header and seeks back, so the stream must then be
			// seekable and hold at least four bytes.
			if (string.IsNullOrEmpty(extension))
				extension = DetectExtension(stream);

			switch (extension.TrimStart('.').ToLowerInvariant())
			{
				case "wav":
				case "wave":
					waveStream = new WaveFileReader(stream);
					EncodeSettings = new WavEncodeSettings();
					break;
				case "aif":
				case "aiff":
					// No encoder writes AIFF, so there are no settings to re-encode it with.
					waveStream = new AiffFileReader(stream);
					break;
				case "ogg":
					vorbisReader = new VorbisReader(stream, true);
					EncodeSettings = new VorbisEncodeSettings();
					break;
				case "flac":
					waveStream = new FlacFile(stream);
					EncodeSettings = new FlacEncodeSettings();
					break;
				default:
					throw new NotSupportedException("Unsupported audio format: " + extension);
			}

			if (waveStream != null)
			{
				sampleProvider = waveStream.ToSampleProvider();
				channelCount = waveStream.WaveFormat.Channels;
				SampleRate = waveStream.WaveFormat.SampleRate;
				// Bytes divided by BlockAlign give whole frames: 400 bytes of 16-bit stereo, with
				// BlockAlign 4, are 100 frames.
				Samples = (int)(waveStream.Length / waveStream.BlockAlign);
			}
			else
			{
				channelCount = vorbisReader.Channels;
				SampleRate = vorbisReader.SampleRate;
				Samples = (int)vorbisReader.TotalSamples;
			}

			switch (channelCount)
			{
				case 1: Channels = ChannelConfiguration.Mono; break;
				case 2: Channels = ChannelConfiguration.Stereo; break;
				case 4: Channels = ChannelConfiguration.Quad; break;
				case 6: Channels = ChannelConfiguration.Surround51; break;
				// The caller never receives this object, so the readers and the input stream are
				// closed here before throwing.
				default:
					Dispose();
					throw new NotSupportedException("Unsupported channel count: " + channelCount);
			}

			// AIFF leaves EncodeSettings null, so callers get no settings for it.
			if (EncodeSettings != null)
			{
				EncodeSettings.Channels = Channels;
				EncodeSettings.SampleRate = SampleRate;
			}
		}

		private static string DetectExtension(Stream stream)
		{
			var magic = new byte[4];
			var start = stream.Position;
			stream.ReadExactly(magic);
			// Rewinding lets the chosen reader parse the header from its start.
			stream.Position = start;

			switch (System.Text.Encoding.ASCII.GetString(magic))
			{
				case "RIFF": return "wav";
				case "FORM": return "aiff";
				case "OggS": return "ogg";
				case "fLaC": return "flac";
				// This value matches no case in the constructor's switch, so the constructor
				// throws NotSupportedException.
				default: return "unknown";
			}
		}

		public long Position
		{
			get
			{
				if (vorbisReader != null)
					return vorbisReader.SamplePosition * channelCount;

				// Byte position over BlockAlign gives the frame, and times channelCount gives
				// interleaved values: byte 400 of 16-bit stereo is frame 100, position 200.
				return waveStream.Position / waveStream.BlockAlign * channelCount;
			}
			set
			{
				// Division truncates to the start of a frame: position 201 in stereo seeks to
				// frame 100.
				if (vorbisReader != null)
					vorbisReader.SamplePosition = value / channelCount;
				else
					waveStream.Position = value / channelCount * waveStream.BlockAlign;
			}
		}

		public int Read(float[] buffer, int offset, int count)
		{
			int read = 0;

			// Both readers may return less than asked before the end.
			while (read < count)
			{
				var span = buffer.AsSpan(offset + read, count - read);
				int result = vorbisReader != null ? vorbisReader.ReadSamples(span) : sampleProvider.Read(span);

				// A result of zero or less marks the end of the data, so fewer than count values
				// may be returned.
				if (result <= 0)
					break;

				read += result;
			}

			return read;
		}

		public void Dispose()
		{
			vorbisReader?.Dispose();
			waveStream?.Dispose();
			InputStream?.Dispose();

			// Clearing the fields makes a second Dispose call do nothing.
			vorbisReader = null;
			waveStream = null;
			InputStream = null;
		}
	}
}
