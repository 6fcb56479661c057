/*
 * Encodes audio as Ogg Vorbis and writes it to a caller-supplied stream. Tags must be added before
 * the header is written. The header is written either explicitly or on the first audio write, and
 * that step also creates the encoder state that later calls feed. Audio calls convert their input
 * into one array per channel, encode it and write every finished page straight away. Finish ends
 * the stream and writes what is left.
 */
using System;
using System.IO;
using OggVorbisEncoder;

namespace CodeX
{
	public class VorbisWriter
	{
		private Stream outStream;

		private OggStream oggStream;

		private VorbisInfo info;

		private Comments comments;

		private ProcessingState processingState;

		private float[][] _buffer;

		public bool HeaderWritten { get; private set; }

		public VorbisWriter(Stream stream, int channels, int sampleRate, float quality)
		{
			outStream = stream;
			info = VorbisInfo.InitVariableBitRate(channels, sampleRate, quality);
			// Each writer picks a random serial number for its logical Ogg stream.
			oggStream = new OggStream(new Random().Next());
			comments = new Comments();
		}

		public void AddTag(string tag, string content)
		{
			if (HeaderWritten)
			{
				throw new Exception("Cannot add tags after writing the header");
			}
			comments.AddTag(tag, content);
		}

		public void WriteHeader()
		{
			if (HeaderWritten)
			{
				throw new Exception("Header already written");
			}
			OggPacket infoPacket = HeaderPacketBuilder.BuildInfoPacket(info);
			OggPacket commentsPacket = HeaderPacketBuilder.BuildCommentsPacket(comments);
			OggPacket booksPacket = HeaderPacketBuilder.BuildBooksPacket(info);
			oggStream.PacketIn(infoPacket);
			oggStream.PacketIn(commentsPacket);
			oggStream.PacketIn(booksPacket);
			// Passing true forces pages out, so the three header packets are written in full
			// before any audio page follows.
			while (oggStream.PageOut(out var og, true))
			{
				outStream.Write(og.Header, 0, og.Header.Length);
				outStream.Write(og.Body, 0, og.Body.Length);
			}
			processingState = ProcessingState.Create(info);
			// The served encoder drops the first half long block of input (decoders then start that
			// far in), so that much silence goes in ahead of the audio.
			int lead = info.CodecSetup.BlockSizes[1] / 2;
			float[][] silence = new float[info.Channels][];
			for (int i = 0; i < info.Channels; i++)
			{
				silence[i] = new float[lead];
			}
			processingState.WriteData(silence, lead, 0);
			HeaderWritten = true;
		}

		public void WriteAudio(float[] buffer)
		{
			// The frame count is the length divided by the channel count: for example, 1024 stereo
			// floats give 512 frames, and a leftover odd float is ignored.
			WriteAudio(buffer, buffer.Length / info.Channels);
		}

		public void WriteAudio(float[] buffer, int samples)
		{
			if (_buffer == null)
			{
				_buffer = new float[info.Channels][];
			}
			for (int i = 0; i < info.Channels; i++)
			{
				_buffer[i] = BaseX.CollectionsExtensions.EnsureSize(_buffer[i], samples, keepData: false);
			}
			for (int j = 0; j < samples; j++)
			{
				for (int k = 0; k < info.Channels; k++)
				{
					// Input is interleaved by frame. For stereo, frame 2 of channel 1 sits at
					// index 2*2+1 = 5.
					_buffer[k][j] = buffer[j * info.Channels + k];
				}
			}
			WriteAudio(_buffer, samples);
		}

		public void WriteAudio(float[][] data)
		{
			// The sample count comes from the first channel's array alone.
			WriteAudio(data, data[0].Length);
		}

		public void WriteAudio(float[][] data, int samples)
		{
			if (data.Length != info.Channels)
			{
				throw new Exception("The number of channels in data doesn't match the number of channels in the encoder");
			}
			if (!HeaderWritten)
			{
				WriteHeader();
			}
			processingState.WriteData(data, samples, 0);
			// Every packet that is ready is taken on each call, so audio is streamed as it is
			// encoded.
			while (processingState.PacketOut(out var op))
			{
				oggStream.PacketIn(op);
				// Passing false writes only pages that are complete, so partial data waits for
				// later calls or for Finish.
				while (oggStream.PageOut(out var og, false))
				{
					outStream.Write(og.Header, 0, og.Header.Length);
					outStream.Write(og.Body, 0, og.Body.Length);
				}
			}
		}

		public void Finish()
		{
			// Marking the end lets the encoder emit its remaining packets, which the forced page
			// output below then writes out in full.
			processingState.WriteEndOfStream();
			while (processingState.PacketOut(out var op))
			{
				oggStream.PacketIn(op);
				while (oggStream.PageOut(out var og, true))
				{
					outStream.Write(og.Header, 0, og.Header.Length);
					outStream.Write(og.Body, 0, og.Body.Length);
				}
			}
		}
	}
}
