using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace CodeX
{
	/// <summary>
	/// Writes the plainest valid FLAC stream: a STREAMINFO block, then fixed-size frames of 16-bit
	/// samples stored as VERBATIM subframes (no prediction, so no compression), each with its
	/// header CRC-8 and frame CRC-16. STREAMINFO is written first with the totals unknown and
	/// rewritten on Dispose, so the output stream must be seekable.
	/// </summary>
	public class FlacEncoder : ISampleEncoder
	{
		public const int BLOCK_SIZE = 4096;
		public const int BITS_PER_SAMPLE = 16;

		public Stream OutputStream { get; private set; }

		private readonly int channelCount;
		private readonly int sampleRate;
		private readonly long streamInfoPosition;

		// Interleaved samples of the frame being filled.
		private readonly short[] block;
		private int blockFill;

		private readonly MemoryStream frame = new MemoryStream();
		// The STREAMINFO signature is the MD5 of the interleaved little-endian samples.
		private readonly IncrementalHash md5 = IncrementalHash.CreateHash(HashAlgorithmName.MD5);

		private long totalSamples;
		private int frameNumber;
		private int minFrameSize = int.MaxValue;
		private int maxFrameSize;

		public FlacEncoder(Stream stream, FlacEncodeSettings settings)
		{
			OutputStream = stream;
			channelCount = settings.Channels.ChannelCount();
			sampleRate = settings.SampleRate;
			block = new short[BLOCK_SIZE * channelCount];

			stream.Write("fLaC"u8);
			streamInfoPosition = stream.Position;
			WriteStreamInfo(new byte[16]);
		}

		public void Write(Span<float> samples)
		{
			for (int i = 0; i < samples.Length; i++)
			{
				block[blockFill++] = (short)Math.Clamp(MathF.Round(samples[i] * short.MaxValue), short.MinValue, short.MaxValue);

				if (blockFill == block.Length)
					WriteFrame(BLOCK_SIZE);
			}
		}

		public void Dispose()
		{
			// The last frame may be shorter than the others.
			if (blockFill >= channelCount)
				WriteFrame(blockFill / channelCount);

			var end = OutputStream.Position;
			OutputStream.Position = streamInfoPosition;
			WriteStreamInfo(md5.GetHashAndReset());
			OutputStream.Position = end;
		}

		private void WriteStreamInfo(byte[] signature)
		{
			var info = new byte[38];
			// Last metadata block, type 0 (STREAMINFO), 34 bytes long.
			info[0] = 0x80;
			info[3] = 34;
			WriteBigEndian(info, 4, BLOCK_SIZE, 2);
			WriteBigEndian(info, 6, BLOCK_SIZE, 2);
			WriteBigEndian(info, 8, minFrameSize == int.MaxValue ? 0 : minFrameSize, 3);
			WriteBigEndian(info, 11, maxFrameSize, 3);
			// Sample rate (20 bits), channels - 1 (3 bits), bits per sample - 1 (5 bits), total samples (36 bits).
			WriteBigEndian(info, 14, ((ulong)sampleRate << 44) | ((ulong)(channelCount - 1) << 41) | ((ulong)(BITS_PER_SAMPLE - 1) << 36) | (ulong)totalSamples, 8);
			Array.Copy(signature, 0, info, 22, 16);
			OutputStream.Write(info, 0, info.Length);
		}

		private void WriteFrame(int frames)
		{
			frame.SetLength(0);

			// Sync code with the fixed block size strategy.
			frame.WriteByte(0xFF);
			frame.WriteByte(0xF8);
			// Block size: 16-bit (size - 1) at the end of the header; sample rate: from STREAMINFO.
			frame.WriteByte(0x70);
			// Independent channels, 16 bits per sample.
			frame.WriteByte((byte)(((channelCount - 1) << 4) | (0b100 << 1)));
			WriteUtf8(frameNumber);
			frame.WriteByte((byte)((frames - 1) >> 8));
			frame.WriteByte((byte)(frames - 1));
			frame.WriteByte(Crc8(frame.GetBuffer().AsSpan(0, (int)frame.Length)));

			for (int ch = 0; ch < channelCount; ch++)
			{
				// Subframe header: padding bit, type 000001 (VERBATIM), no wasted bits.
				frame.WriteByte(0x02);

				for (int i = 0; i < frames; i++)
				{
					var sample = block[i * channelCount + ch];
					frame.WriteByte((byte)(sample >> 8));
					frame.WriteByte((byte)sample);
				}
			}

			var crc = Crc16(frame.GetBuffer().AsSpan(0, (int)frame.Length));
			frame.WriteByte((byte)(crc >> 8));
			frame.WriteByte((byte)crc);

			OutputStream.Write(frame.GetBuffer(), 0, (int)frame.Length);
			md5.AppendData(MemoryMarshal.AsBytes(block.AsSpan(0, frames * channelCount)));

			minFrameSize = Math.Min(minFrameSize, (int)frame.Length);
			maxFrameSize = Math.Max(maxFrameSize, (int)frame.Length);
			totalSamples += frames;
			frameNumber++;
			blockFill = 0;
		}

		/// <summary>
		/// The frame number in FLAC's UTF-8-like code: one byte below 0x80, else a lead byte with
		/// as many high ones as there are bytes, then 6 bits in each following byte.
		/// </summary>
		private void WriteUtf8(int value)
		{
			if (value < 0x80)
			{
				frame.WriteByte((byte)value);
				return;
			}

			int bytes = value < 0x800 ? 2 : value < 0x10000 ? 3 : value < 0x200000 ? 4 : value < 0x4000000 ? 5 : 6;
			frame.WriteByte((byte)(((0xFF00 >> bytes) & 0xFF) | (value >> (6 * (bytes - 1)))));

			for (int i = bytes - 2; i >= 0; i--)
				frame.WriteByte((byte)(0x80 | ((value >> (6 * i)) & 0x3F)));
		}

		private static void WriteBigEndian(byte[] data, int offset, ulong value, int bytes)
		{
			for (int i = 0; i < bytes; i++)
				data[offset + i] = (byte)(value >> (8 * (bytes - 1 - i)));
		}

		private static void WriteBigEndian(byte[] data, int offset, int value, int bytes) => WriteBigEndian(data, offset, (ulong)value, bytes);

		/// <summary>
		/// CRC-8, polynomial x^8 + x^2 + x + 1, initial value 0.
		/// </summary>
		private static byte Crc8(Span<byte> data)
		{
			int crc = 0;
			foreach (var b in data)
			{
				crc ^= b;
				for (int i = 0; i < 8; i++)
					crc = (crc & 0x80) != 0 ? ((crc << 1) ^ 0x07) & 0xFF : (crc << 1) & 0xFF;
			}
			return (byte)crc;
		}

		/// <summary>
		/// CRC-16, polynomial x^16 + x^15 + x^2 + 1, initial value 0.
		/// </summary>
		private static ushort Crc16(Span<byte> data)
		{
			int crc = 0;
			foreach (var b in data)
			{
				crc ^= b << 8;
				for (int i = 0; i < 8; i++)
					crc = (crc & 0x8000) != 0 ? ((crc << 1) ^ 0x8005) & 0xFFFF : (crc << 1) & 0xFFFF;
			}
			return (ushort)crc;
		}
	}
}
