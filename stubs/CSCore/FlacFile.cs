// Replacement of CSCore's FLAC decoder (CSCore.Codecs.FLAC.FlacFile), written by hand from the FLAC
// format (no package decodes FLAC); an NAudio WaveStream of PCM, so CSCoreSampleDecoder reads it as WAV.
using System;
using System.Collections.Generic;
using System.IO;
using NAudio.Wave;

namespace CSCore.Codecs.FLAC
{
	/// <summary>
	/// Decodes a seekable FLAC stream frame by frame: STREAMINFO, then CONSTANT, VERBATIM, FIXED and
	/// LPC subframes with Rice-coded residuals and the three stereo decorrelation modes. 8 to 24 bits
	/// per sample come out as 8 (unsigned, as in WAV), 16 or 24-bit little-endian PCM. CRCs and the
	/// MD5 signature are not checked.
	/// </summary>
	public class FlacFile : WaveStream
	{
		// FIXED predictors of order 0 to 4 as LPC coefficients with no shift.
		private static readonly int[][] FixedCoefficients = { new int[0], new[] { 1 }, new[] { 2, -1 }, new[] { 3, -3, 1 }, new[] { 4, -6, 4, -1 } };

		private readonly Stream stream;
		private readonly WaveFormat waveFormat;
		private readonly int bitsPerSample;
		private readonly long totalSamples;
		// Byte offset and first sample of each frame met so far, in stream order.
		private readonly List<(long offset, long sample)> frames = new List<(long, long)>();

		// The decoded frame: its first sample, its length and one array a channel.
		private long frameSample;
		private int frameLength;
		private int[][] samples = new int[0][];
		private long position;

		private ulong bitCache;
		private int bitCount;

		public FlacFile(Stream stream)
		{
			this.stream = stream;
			ReadBits(32); // "fLaC"

			int sampleRate = 0, channels = 0;
			for (bool last = false; !last;)
			{
				last = ReadBits(1) == 1;
				int type = (int)ReadBits(7);
				int length = (int)ReadBits(24);

				if (type == 0)
				{
					// Block sizes (16 bits each) and frame sizes (24 bits each) are not needed.
					ReadBits(32);
					ReadBits(24);
					ReadBits(24);
					sampleRate = (int)ReadBits(20);
					channels = (int)ReadBits(3) + 1;
					bitsPerSample = (int)ReadBits(5) + 1;
					totalSamples = (long)ReadBits(4) << 32 | ReadBits(32);
					length -= 18;
				}

				stream.Position += length;
			}

			waveFormat = new WaveFormat(sampleRate, (bitsPerSample + 7) / 8 * 8, channels);
			frames.Add((stream.Position, 0));
		}

		public override WaveFormat WaveFormat => waveFormat;

		public override long Length => totalSamples * waveFormat.BlockAlign;

		public override long Position
		{
			get => position * waveFormat.BlockAlign;
			set => position = value / waveFormat.BlockAlign;
		}

		public override int Read(byte[] buffer, int offset, int count) => Read(buffer.AsSpan(offset, count));

		public override int Read(Span<byte> buffer)
		{
			int bytes = waveFormat.BitsPerSample / 8;
			int shift = waveFormat.BitsPerSample - bitsPerSample;
			int done = 0;

			for (; done + waveFormat.BlockAlign <= buffer.Length && position < totalSamples; position++)
			{
				if (position < frameSample || position >= frameSample + frameLength)
					SeekFrame();

				foreach (var channel in samples)
				{
					int sample = (channel[position - frameSample] << shift) + (bytes == 1 ? 128 : 0);

					for (int b = 0; b < bytes; b++)
						buffer[done++] = (byte)(sample >> (8 * b));
				}
			}

			return done;
		}

		/// <summary>
		/// Decodes onward from the last known frame start at or before the position until the
		/// frame holding it.
		/// </summary>
		private void SeekFrame()
		{
			var start = frames.FindLast(f => f.sample <= position);
			stream.Position = start.offset;
			frameSample = start.sample;
			frameLength = 0;

			do
			{
				frameSample += frameLength;
				DecodeFrame();
			}
			while (position >= frameSample + frameLength);
		}

		private void DecodeFrame()
		{
			bitCount = 0;
			// Sync code, reserved bit and blocking strategy: the first sample is counted instead.
			ReadBits(16);
			int sizeCode = (int)ReadBits(4);
			int rateCode = (int)ReadBits(4);
			int assignment = (int)ReadBits(4);
			// Sample size (STREAMINFO's is used) and reserved bit.
			ReadBits(4);

			// Frame or sample number: as many bytes follow as the lead byte has high ones past the first.
			for (uint lead = ReadBits(8); (lead & 0xC0) == 0xC0; lead <<= 1)
				ReadBits(8);

			frameLength = sizeCode switch
			{
				1 => 192,
				<= 5 => 576 << (sizeCode - 2),
				6 => (int)ReadBits(8) + 1,
				7 => (int)ReadBits(16) + 1,
				_ => 256 << (sizeCode - 8),
			};

			if (rateCode >= 12)
				ReadBits(rateCode == 12 ? 8 : 16);

			ReadBits(8); // CRC-8

			int channels = assignment < 8 ? assignment + 1 : 2;
			if (samples.Length != channels || samples[0].Length < frameLength)
				samples = Array.ConvertAll(new int[channels], c => new int[frameLength]);

			// The side channel (the second, or the first for right/side) has one bit more.
			for (int ch = 0; ch < channels; ch++)
				DecodeSubframe(samples[ch], bitsPerSample + ((assignment == 9 ? ch == 0 : assignment > 7 && ch == 1) ? 1 : 0));

			if (assignment > 7)
			{
				int[] a = samples[0], b = samples[1];

				for (int i = 0; i < frameLength; i++)
				{
					if (assignment == 8) // left, side
						b[i] = a[i] - b[i];
					else if (assignment == 9) // side, right
						a[i] += b[i];
					else // mid, side
					{
						int mid = a[i] << 1 | (b[i] & 1);
						a[i] = (mid + b[i]) >> 1;
						b[i] = (mid - b[i]) >> 1;
					}
				}
			}

			// Zero padding to the byte, then the CRC-16.
			bitCount -= bitCount % 8;
			ReadBits(16);

			long next = frameSample + frameLength;
			if (frames[^1].sample < next)
				frames.Add((stream.Position, next));
		}

		private void DecodeSubframe(int[] s, int bits)
		{
			ReadBits(1);
			int type = (int)ReadBits(6);

			// Wasted bits: a unary count, one more than the zeros before the one.
			int wasted = 0;
			if (ReadBits(1) == 1)
				for (wasted = 1; ReadBits(1) == 0; wasted++) { }
			bits -= wasted;

			if (type == 0) // CONSTANT
				Array.Fill(s, ReadSigned(bits), 0, frameLength);
			else if (type == 1) // VERBATIM
			{
				for (int i = 0; i < frameLength; i++)
					s[i] = ReadSigned(bits);
			}
			else // FIXED (8-12) or LPC (32-63): warm-up samples, predictor, residual
			{
				int order = type < 32 ? type - 8 : type - 31;
				for (int i = 0; i < order; i++)
					s[i] = ReadSigned(bits);

				var coefficients = type < 32 ? FixedCoefficients[order] : new int[order];
				int shift = 0;

				if (type >= 32)
				{
					int precision = (int)ReadBits(4) + 1;
					shift = ReadSigned(5);
					for (int j = 0; j < order; j++)
						coefficients[j] = ReadSigned(precision);
				}

				ReadResidual(s, order);

				for (int i = order; i < frameLength; i++)
				{
					long sum = 0;
					for (int j = 0; j < order; j++)
						sum += (long)coefficients[j] * s[i - 1 - j];
					s[i] += (int)(sum >> shift);
				}
			}

			if (wasted > 0)
				for (int i = 0; i < frameLength; i++)
					s[i] <<= wasted;
		}

		/// <summary>
		/// Partitioned Rice residual with 4 or 5-bit parameters; the all-ones parameter escapes to
		/// plain signed numbers of a 5-bit width. The first partition is short by the order.
		/// </summary>
		private void ReadResidual(int[] s, int order)
		{
			int parameterBits = ReadBits(2) == 0 ? 4 : 5;
			int partitionOrder = (int)ReadBits(4);
			int i = order;

			for (int p = 1; p <= 1 << partitionOrder; p++)
			{
				int parameter = (int)ReadBits(parameterBits);
				int end = p * (frameLength >> partitionOrder);

				if (parameter == (1 << parameterBits) - 1)
				{
					int bits = (int)ReadBits(5);
					for (; i < end; i++)
						s[i] = ReadSigned(bits);
				}
				else
				{
					for (; i < end; i++)
					{
						uint quotient = 0;
						while (ReadBits(1) == 0)
							quotient++;

						uint folded = quotient << parameter | ReadBits(parameter);
						s[i] = (int)(folded >> 1) ^ -(int)(folded & 1);
					}
				}
			}
		}

		/// <summary>
		/// The next n bits (0 to 32) big-endian; whole bytes are taken from the stream as needed.
		/// </summary>
		private uint ReadBits(int n)
		{
			for (; bitCount < n; bitCount += 8)
				bitCache = bitCache << 8 | (byte)stream.ReadByte();

			bitCount -= n;
			return (uint)((bitCache >> bitCount) & ((1UL << n) - 1));
		}

		private int ReadSigned(int n) => (int)ReadBits(n) << (32 - n) >> (32 - n);
	}
}
