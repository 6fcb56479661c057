/*
 * Holds one audio clip as either a fully decoded float array or a lazily decoded stream, and
 * offers reading, writing, encoding, trimming and effects on it. Streamed clips fetch fixed-size
 * blocks through a shared AudioBufferPool and decode each block once under a lock on the decoder.
 * Resampling reads go through Read, which pulls blocks from GetSource and interpolates them into
 * the caller's span. Write paths either grow the in-memory array or feed an encoder whose output
 * is decoded again by FinishEncode. Trims and filters on streamed clips re-encode into memory and
 * reload the result, so the clip stays streamed.
 */
using BaseX;
using CSCore;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;

namespace CodeX
{
	/// <summary>
	/// A clip is in one of three modes. With the samples array it is fully decoded. With only
	/// sampleDecoder it is streamed and read-only. With sampleEncoder it is an encode-in-progress
	/// that accepts writes but cannot be read until FinishEncode or Save.
	/// </summary>
	public class AudioX : IDisposable
	{
		public const int DEFAULT_BUFFER_SIZE = 4096;

		/// <summary>
		/// True whenever the float array exists, which also covers freshly created writable clips
		/// and not only decoded files; streamed and encoding clips leave it null.
		/// </summary>
		public bool IsFullyDecoded => samples != null;
		public ChannelConfiguration Channels { get; private set; }
		/// <summary>
		/// The number of channels
		/// </summary>
		public int ChannelCount => Channels.ChannelCount();
		/// <summary>
		/// The type of the samples (based on the channels)
		/// </summary>
		public Type SampleType => Channels.SampleType();		
		public int SampleRate { get; private set; }
		/// <summary>
		/// The number of samples in this AudioX
		/// </summary>
		public int SampleCount { get; private set; }
		/// <summary>
		/// The duration of this clip in seconds
		/// </summary>
		public double Duration { get; private set; }
		/// <summary>
		/// Checked by Read and GetRawBuffer through CheckReadable; false only while samples are
		/// being pushed into an encoder.
		/// </summary>
		public bool IsReadable { get; private set; }
		/// <summary>
		/// Only clips built over an in-memory array can be writable; loading from a stream or
		/// finishing an encode clears it.
		/// </summary>
		public bool IsWriteable { get; private set; }
		public AudioEncodeSettings EncodeSettings => encodeSettings;

		/// <summary>
		/// Format used by Save and by the raw-copy shortcut in Encode; set from the decoder on
		/// load, or from the caller when encoding.
		/// </summary>
		private AudioEncodeSettings encodeSettings;
		/// <summary>
		/// Non-null only for streamed clips; also serves as the lock object that serialises block
		/// decoding and FullyDecode.
		/// </summary>
		private ISampleDecoder sampleDecoder;
		/// <summary>
		/// Non-null only between the encoding constructor and FinishEncode; while set, WriteSample
		/// and WriteSamples stream into it instead of the array.
		/// </summary>
		private ISampleEncoder sampleEncoder;
		private float[] samples; //Buffer for raw samples; Stereo: L, R, L, R...; Mono: M, M, M...

		#region Constructors

		/// <summary>
		/// Starts an empty writable clip with 4096 floats of capacity whatever the channel count;
		/// SampleCount grows as samples are written.
		/// </summary>
		public AudioX(ChannelConfiguration channels, int sampleRate)
		{
			samples = new float[DEFAULT_BUFFER_SIZE];
			Channels = channels;
			SampleCount = 0;
			SampleRate = sampleRate;

			IsReadable = true;
			IsWriteable = true;
		}

		/// <summary>
		/// Creates a write-only clip whose samples are encoded into a MemoryStream as they arrive;
		/// samples stays null, so IsFullyDecoded is false until the encode is finished and
		/// reloaded.
		/// </summary>
		public AudioX(AudioEncodeSettings encodeSettings)
		{
			this.encodeSettings = encodeSettings;

			this.Channels = encodeSettings.Channels;
			this.SampleRate = encodeSettings.SampleRate;

			sampleEncoder = CreateEncoder(new MemoryStream(), encodeSettings);

			IsReadable = false;
			IsWriteable = true;
		}

		/// <summary>
		/// Wraps the given array by reference, so later writes on either side are shared.
		/// SampleCount is the whole frames it holds, for example 10 floats in stereo give 5 frames.
		/// </summary>
		public AudioX(float[] data, ChannelConfiguration channels, int sampleRate, bool writeable = false)
		{
			samples = data;
			Channels = channels;
			SampleCount = data.Length / channels.ChannelCount();
			SampleRate = sampleRate;

			IsReadable = true;
			IsWriteable = writeable;
			ComputeDuration();
		}

		/// <summary>
		/// Open a clip from a file
		/// </summary>
		/// <param name="file"></param>
		public AudioX(string file)
		{
			// The file stream stays open and is owned by the decoder for lazy reads; it is
			// released through Dispose or FullyDecode.
			var str = File.OpenRead(file);
			// Path.GetExtension includes the leading dot and is passed to the decoder as a format
			// hint.
			var extension = Path.GetExtension(file);
			LoadFromStream(str, extension);
		}

		/// <summary>
		/// Import a clip from a stream
		/// </summary>
		/// <param name="stream"></param>
		public AudioX(Stream stream, string ext = null)
		{
			LoadFromStream(stream, ext);
		}

		/// <summary>
		/// Switches the clip into streamed mode. Counts and format come from the decoder, no
		/// samples are decoded yet, and encodeSettings is taken from the decoder so Save can reuse
		/// the source format.
		/// </summary>
		private void LoadFromStream(Stream stream, string extension)
		{
			sampleDecoder = new CSCoreSampleDecoder(stream, extension);

			this.Channels = sampleDecoder.Channels;
			this.SampleCount = sampleDecoder.Samples;
			this.SampleRate = sampleDecoder.SampleRate;

			IsReadable = true;
			IsWriteable = false;

			encodeSettings = sampleDecoder.EncodeSettings;
			ComputeDuration();
		}

		private void ComputeDuration()
		{
			// Frames divided by rate, for example 88200 frames at 44100 Hz give 2.0 seconds.
			Duration = (double)SampleCount / SampleRate;
		}

		#endregion

		#region AudioDataInterface

		/// <summary>
		/// The array of raw samples in this clip. Note that the data can be larger than the actual sample count
		/// </summary>
		public float[] RawSamples => samples;

		/// <summary>
		/// Pairs a span of source frames with the pooled block that backs it, if any. Every caller
		/// must call Dispose in a finally so the block goes back to AudioBufferPool; spans from the
		/// fully decoded array carry no block.
		/// </summary>
		private readonly ref struct SourceData<S> where S : unmanaged, IAudioSample<S>
		{
			public readonly Span<S> data;
			public readonly BufferBlock block;

			public SourceData(Span<S> data, BufferBlock block = null)
			{
				this.data = data;
				this.block = block;
			}

			public void Dispose()
			{
				if (block != null)
					AudioBufferPool.Instance.ReturnBlock(block);
			}
		}

		/// <summary>
		/// Reads the samples from this AudioX in blocks
		/// </summary>
		/// <typeparam name="T">The sample type to read</typeparam>
		/// <param name="target">The buffer to read the samples into</param>
		/// <param name="position">The offset to start the in samples</param>
		/// <param name="rate">The sampling playback rate</param>
		/// <param name="loop"></param>
		/// <returns>The number of samples read</returns>
		public int Read<T>(Span<T> target, double position, double rate = 1.0, bool loop = false) where T : unmanaged, IAudioSample<T>
		{
			var chs = this.Channels;

			switch (chs)
			{
				case ChannelConfiguration.Mono:
					return Read<MonoSample, T>(target, position, rate, loop);
				case ChannelConfiguration.Stereo:
					return Read<StereoSample, T>(target, position, rate, loop);
				case ChannelConfiguration.Quad:
					return Read<QuadSample, T>(target, position, rate, loop);
				case ChannelConfiguration.Surround51:
					return Read<Surround51Sample, T>(target, position, rate, loop);
				default:
					throw new Exception("Unsupported channel configuration: " + Channels);
			}
		}

		private int Read<S, T>(Span<T> target, double position, double rate = 1.0, bool loop = false) where S : unmanaged, IAudioSample<S>
															 where T : unmanaged, IAudioSample<T>
        {
			CheckReadable();

			// A zero rate never advances, so the output is silence and the whole target counts as
			// written.
			if (rate.Approximately(0.0))
			{
				target.Fill(default);
				return target.Length;
			}

			bool reversed = false;

			// Negative rates are read forwards from an earlier position and the output is reversed
			// at the end.
			if(rate < 0)
			{
				rate = -rate;
				reversed = true;

				//Compute backwards offset to align forward playback position
				var backward = (target.Length - 1) * rate;
				// For example, a target of 10 frames at rate -1 from position 100 gives backward 9
				// and position 91; the forward read covers 91 to 100, and reversing yields 100
				// down to 91.
				position -= backward;

				if (position < 0)
					if (loop)
						position = position.Repeat(SampleCount);
					else
					{
						//Trim the output beyond sample position 0
						var backwardOut = -position;
						// For example, position -3.5 at rate 1 gives backwardOut 3.5, moves the
						// position to 0.5 and shortens the target by 4 frames, so only frames that
						// exist before 0 are produced.
						var requiredForwardSamples = backwardOut.CeilToInt();
						position += requiredForwardSamples;						
						target = target.Slice(0, (target.Length - (backwardOut / rate).CeilToInt()).Max(0));
					}
			}

			// Saved after any trimming so the final reversal and the returned count only cover the
			// span actually meant to be filled.
			var initialTarget = target;

			// Position splits into a whole frame index and a fractional remainder; the remainder
			// is later kept relative to the current source block.
			int sourceOffset = (int)position;
			double sourceSampleOffset = position - sourceOffset;

			S lastSample = default;

			// Non-looping reads that start past the end produce nothing and return 0; looping
			// reads wrap with modulo.
			if (sourceOffset >= SampleCount)
				if (loop)
					sourceOffset %= SampleCount;
				else
					return 0;

			// Recorded only so the wrapping exception can report the last block length.
			int srcLength = -1;

            try
            {
				while (target.Length > 0)
				{
					//Only required amount
					var source = GetSource<S>(sourceOffset, (target.Length * rate).CeilToInt());

					try
					{
						srcLength = source.data.Length;

						// A single remaining frame with a fractional start cannot be interpolated
						// on its own. It is stored as lastSample and both offsets move one frame
						// forward, so the next block interpolates from it.
						if (source.data.Length == 1 && sourceSampleOffset > 0)
						{
							//Edge-case: source has 1 remaining sample but we start in the middle of this
							//Mark further samples as in next block and emit this sample to fully cover position
							sourceSampleOffset--;
							sourceOffset++;
							lastSample = source.data[0];
						}
						else
						{
							if (source.data.Length == 0)
								throw new Exception($"Source has no data! Source.Length: {source.data.Length}, " +
													$"block userCount: {source.block?.userCount}, " +
													$"StartPosition: {sourceSampleOffset}, Offset: {sourceOffset}, " +
													$"Rate: {rate}, Target.Length: {target.Length}, Loop: {loop}");

							// sourceSampleOffset is read and updated by reference as a position
							// within source.data, and lastSample carries the final frame into the
							// next block for interpolation.
							int samplesRead = SampleHelper.CopySamples(source.data, target, ref sourceSampleOffset, ref lastSample, rate);

							if (samplesRead <= 0)
							{
								throw new Exception($"Written 0 samples! Source.Length: {source.data.Length}, " +
													$"block userCount: {source.block?.userCount}, " +
													$"StartPosition: {sourceSampleOffset}, Offset: {sourceOffset}, " +
													$"Rate: {rate}, Target.Length: {target.Length}, Loop: {loop}");
							}

							target = target.Slice(samplesRead);

							// The fractional position is rebased onto the next block. If it did
							// not pass the block end it becomes relative to the next block and may
							// go negative. Otherwise only its whole part moves the frame offset.
							if (sourceSampleOffset <= source.data.Length)
							{
								sourceSampleOffset -= source.data.Length;
								sourceOffset += source.data.Length;
							}
							else
							{
								int wholeDiff = (int)sourceSampleOffset;
								sourceSampleOffset -= wholeDiff;
								sourceOffset += wholeDiff;
							}
						}
					}
					finally
					{
						source.Dispose();
					}

					// Checked after each block so looping reads wrap to the start, while
					// non-looping reads stop with part of the target unfilled.
					if (sourceOffset >= SampleCount)
						if (loop)
							sourceOffset %= SampleCount;
						else
							break;
				}
			} catch(Exception e)
            {
				// Rethrows with the read state attached and the original exception as the inner
				// one.
				throw new Exception($"Exception reading samples! StartPosition: {sourceSampleOffset}, " +
									$"Offset: {sourceOffset}, " +
									$"Rate: {rate}, " +
									$"Target.Length: {target.Length}, " +
									$"Source.Length: {srcLength}, " +
									$"Loop: {loop}", e);
            }

			//Padding (edge case)
			if (target.Length > 0 && sourceSampleOffset < 0 && !loop)
			{	
				// Only the fractional part of the overshoot is kept, for example -2.3 becomes
				// -0.3, so the padding starts within one frame.
				if (sourceSampleOffset < -1) //Should not overshoot by more than one
				{
					sourceSampleOffset = -sourceSampleOffset;
					sourceSampleOffset %= 1;
					sourceSampleOffset = -sourceSampleOffset;
				}

				int padded = SampleHelper.TransitionSampleBlock(target, ref sourceSampleOffset, lastSample, lastSample, rate);
				target = target.Slice(padded);							
			}

			if (reversed)
				initialTarget.Reverse();

			// The count of target frames actually written, for example 10 for a full target or
			// fewer when a non-looping read hit the clip end.
			return initialTarget.Length - target.Length;
		}

		/// <summary>
		/// Gives a span of frames starting at offset. Its length comes from the decoded array,
		/// capped at 4096 frames, or from the rest of the pooled block, so callers loop and take
		/// what they need.
		/// </summary>
		private SourceData<S> GetSource<S>(int offset, int count) where S : unmanaged, IAudioSample<S>
		{
			CheckSampleType<S>();

			if (IsFullyDecoded)
			{
				var cast = MemoryMarshal.Cast<float, S>(samples.AsSpan());

				var source = cast.Slice(0, SampleCount);
				var subSource = source.Slice(offset);

				if (subSource.Length > DEFAULT_BUFFER_SIZE)
					subSource = subSource.Slice(0, DEFAULT_BUFFER_SIZE);

				return new SourceData<S>(subSource);
			}
			else
			{
				var pool = AudioBufferPool.Instance;
				// Block size in frames keeps each block at 2048 floats or just under, for example
				// 2048 frames for mono, 1024 for stereo and 341 for 5.1.
				int bufferSize = 1024 * 2 / ChannelCount;

				// Rounds the offset down to a block boundary, for example a stereo offset of 1500
				// maps to block 1024, and the returned span starts 476 frames into it.
				int blockOffset = offset / bufferSize;
				blockOffset *= bufferSize;

				// The pool keys blocks by clip and block offset, so a block already decoded for
				// this position is reused rather than decoded again.
				var buffer = pool.RequestBlock(this, blockOffset);

				//Decode the samples (locked)
				if (!buffer.isDecoded)
					lock (sampleDecoder)
					{
						// Checked again inside the lock because another thread may have decoded
						// the same block while this one waited.
						if (!buffer.isDecoded)
						{
							// The decoder position counts floats, not frames, so the frame offset
							// is scaled by the channel count.
							long targetDecoderPosition = (long)blockOffset * ChannelHelper.ChannelCount(Channels);

							if (sampleDecoder.Position != targetDecoderPosition)
								sampleDecoder.Position = targetDecoderPosition;

							// The last block of a clip may be shorter than bufferSize, so only the
							// remaining frames are requested.
							int elementCount = Math.Min(bufferSize, SampleCount - blockOffset);
							elementCount *= ChannelCount;

							int read = sampleDecoder.Read(buffer.buffer, 0, elementCount);

							if (read == 0)
								throw new Exception($"Decoded 0 samples! Offset: {offset}, count: {count}, target decoderPosition: {targetDecoderPosition}, " +
													$"position: {blockOffset}, sampleDecoder.Position: {sampleDecoder.Position}, sampleDecoder.Samples: {sampleDecoder.Samples}");

							// The decoded float count bounds the span built from this block below.
							buffer.decodedSamples = read;
							buffer.isDecoded = true;
						}
					}

				//The data is encoded as floats
				var fullSource = MemoryMarshal.Cast<float, S>(buffer.buffer.AsSpan().Slice(0, buffer.decodedSamples));
				var source = fullSource.Slice(offset - blockOffset);

				return new SourceData<S>(source, buffer);
			}
		}

		/// <summary>
		/// Returns the whole array as frames, including capacity beyond SampleCount; the span is
		/// invalidated if the array is later grown.
		/// </summary>
		public Span<S> GetRawBuffer<S>() where S : unmanaged, IAudioSample<S>
		{
			CheckReadable();
			CheckWritable();
			CheckSampleType<S>();
			return MemoryMarshal.Cast<float, S>(samples.AsSpan());
		}

		public unsafe void WriteSample<S>(S sample) where S : unmanaged, IAudioSample<S>
		{
			CheckSampleType<S>();

			if (sampleEncoder != null)
			{
				// Reinterprets the local frame as its floats through a pointer to it, so one
				// sample can be written to the encoder without an array.
				var span = MemoryMarshal.Cast<S, float>(new Span<S>(&sample, 1));

				sampleEncoder.Write(span);
				return;
			}

			// Grows the count first so the new frame's slot exists, then stores it at the last
			// index.
			IncreaseSampleCount(1);
			GetRawBuffer<S>()[SampleCount - 1] = sample;
		}

		/// <summary>
		/// Will copy the raw samples into this clip
		/// </summary>
		public void WriteSamples(Span<float> newRawSamples)
		{
			switch(Channels)
			{
				case ChannelConfiguration.Mono:
					WriteSamples(MemoryMarshal.Cast<float, MonoSample>(newRawSamples));
					break;
				case ChannelConfiguration.Stereo:
					WriteSamples(MemoryMarshal.Cast<float, StereoSample>(newRawSamples));
					break;
				case ChannelConfiguration.Quad:
					WriteSamples(MemoryMarshal.Cast<float, QuadSample>(newRawSamples));
					break;
				case ChannelConfiguration.Surround51:
					WriteSamples(MemoryMarshal.Cast<float, Surround51Sample>(newRawSamples));
					break;
				default:
					throw new Exception("Unsupported channel configuration: " + Channels);
			}
		}

		/// <summary>
		/// Copies the samples into this clip
		/// </summary>
		/// <typeparam name="S">The type of samples to copy</typeparam>
		/// <param name="newSamples">The samples to append onto this clip</param>
		public void WriteSamples<S>(Span<S> newSamples) where S : unmanaged, IAudioSample<S>
		{
			CheckSampleType<S>();

			if (sampleEncoder != null)
			{
				sampleEncoder.Write(MemoryMarshal.Cast<S, float>(newSamples));
				// In encoder mode only the count is tracked; the data goes to the encoder and the
				// array stays null.
				SampleCount += newSamples.Length;
				return;
			}

			IncreaseSampleCount(newSamples.Length);

			var destination = GetRawBuffer<S>();

			// The frames land right after the previous end, since IncreaseSampleCount already
			// moved SampleCount past them.
			destination = destination.Slice(SampleCount - newSamples.Length);
			newSamples.CopyTo(destination);
		}

		public void FinishEncode()
		{
			if (sampleEncoder == null)
				throw new Exception("AudioX is not currently encoding");

			// Clears the encoder afterwards so further writes and Save do not try to encode into a
			// disposed encoder.
			FinishEncode(sampleEncoder, encodeSettings);
			sampleEncoder = null;
		}

		private void FinishEncode(ISampleEncoder encoder, AudioEncodeSettings encodeSettings)
		{
			var outputStream = (MemoryStream)encoder.OutputStream;
			// The encoder is disposed before its output is read, so everything it produced is in
			// the MemoryStream.
			encoder.Dispose();

			//Avoid unnecessary data copy
			var buffer = outputStream.GetBuffer();
			var length = outputStream.Length;

			// The wrapper is read-only but publicly visible, so a later Encode can still call
			// GetBuffer on it and copy the encoded bytes directly.
			outputStream = new MemoryStream(buffer, 0, (int)length, false, true);

			IsWriteable = false;
			// The encoded bytes are decoded back, turning the clip into a streamed, read-only one;
			// encodeSettings is restored afterwards because LoadFromStream takes it from the
			// decoder.
			LoadFromStream(outputStream, encodeSettings.Extension);
			this.encodeSettings = encodeSettings;
		}

		public void SetSampleCount(int count)
		{
			CheckWritable();

			SampleCount = count;
			// Capacity grows along with the count, so raw buffer spans up to SampleCount stay in
			// range.
			EnsureCapacity(SampleCount);
			ComputeDuration();
		}

		public void IncreaseSampleCount(int count)
		{
			SetSampleCount(SampleCount + count);
		}

		/// <summary>
		/// Will resize this clip to contain the specified amount of seconds
		/// </summary>
		/// <param name="duration"></param>
		public void SetDuration(float duration)
		{
			// Rounds up, for example 0.5 seconds at 44100 Hz gives 22050 frames.
			SetSampleCount(MathX.CeilToInt(SampleRate * duration));
		}

		private void EnsureCapacity(int capacity)
		{
			// Capacity is passed in frames and compared in floats.
			capacity *= ChannelCount;

			if (samples.Length < capacity)
				samples = samples.EnsureSize(MathX.Max(capacity, samples.Length * 2));
		}

		private void CheckWritable()
		{
			if (!IsWriteable)
				throw new InvalidOperationException("AudioX is not writeable");
		}

		private void CheckReadable()
		{
			if (!IsReadable)
				throw new InvalidOperationException("AudioX is not readable");
		}

		private void CheckSampleType<S>() where S : unmanaged, IAudioSample<S>
		{
			// Generic sample types must match the layout implied by Channels, or MemoryMarshal
			// casts would misread frames.
			if (typeof(S) != SampleType)
				throw new ArgumentException("Expected sample type " + SampleType);
		}

		#endregion

		public void Save(string file)
		{
			// Any pending encode is finished first so the saved output includes every written
			// sample.
			if (sampleEncoder != null)
				FinishEncode();

			var encoder = encodeSettings;

			// Clips with no known format, such as ones built from arrays, are saved as WAV using
			// this clip's parameters.
			if (encoder == null)
			{
				encoder = new WavEncodeSettings();
				encoder.UpdateFrom(this);
			}

			Encode(file, encoder);
		}

		public static string SetExtension(string file, AudioEncodeSettings settings)
		{
			// A file name without an extension gets one appended after a dot; an existing one is
			// replaced.
			if (string.IsNullOrEmpty(Path.GetExtension(file)))
				file = $"{file}.{settings.Extension}";
			else
				file = Path.ChangeExtension(file, settings.Extension);

			return file;
		}

		public static ISampleEncoder CreateEncoder(Stream stream, AudioEncodeSettings settings)
		{
			if (settings is WavEncodeSettings wavSettings)
				return new WavEncoder(stream, wavSettings);
			else if (settings is VorbisEncodeSettings vorbisSettings)
				return new VorbisEncoder(stream, vorbisSettings);
			else if (settings is FlacEncodeSettings flacSettings)
				return new FlacEncoder(stream, flacSettings);
			else
				throw new Exception("Unsupported encode settings: " + settings);
		}

		public void Encode(string file, AudioEncodeSettings settings)
		{
			file = SetExtension(file, settings);

			using var stream = File.Create(file);

			Encode(stream, settings);
		}

		public void Encode(Stream stream, AudioEncodeSettings settings)
		{
			// Settings are updated from this clip before comparing, so the shortcut below only
			// applies when the target format matches the source exactly.
			settings.UpdateFrom(this);

			if (encodeSettings != null)
			{
				if (sampleDecoder?.InputStream != null && settings.Equals(encodeSettings))
				{
					//Sample decoder has raw data that can just be copied into the target stream

					if(sampleDecoder.InputStream is MemoryStream mem)
					{
						var buffer = mem.GetBuffer();
						stream.Write(buffer, 0, (int)mem.Length);
						return;
					}
				}
			}

			using var encoder = CreateEncoder(stream, settings);
			Encode(encoder);
		}

		private void Encode(ISampleEncoder encoder)
		{			
			// A decoded clip is written in one call covering SampleCount frames of floats;
			// streamed clips are fed block by block from GetSource.
			if (IsFullyDecoded)
			{
				encoder.Write(samples.AsSpan().Slice(0, SampleCount * ChannelCount));
			}
			else
			{
				for (int i = 0; i < SampleCount;)
				{
					switch (Channels)
					{
						case ChannelConfiguration.Mono:
							{
								var chunk = GetSource<MonoSample>(i, DEFAULT_BUFFER_SIZE);

								try
								{
									encoder.Write(MemoryMarshal.Cast<MonoSample, float>(chunk.data));
									// Advances by however many frames the block supplied, which
									// may be fewer than 4096 near a block boundary.
									i += chunk.data.Length;
								}
								finally
								{
									chunk.Dispose();
								}
							}
							break;
						case ChannelConfiguration.Stereo:
							{
								var chunk = GetSource<StereoSample>(i, DEFAULT_BUFFER_SIZE);

								try
								{
									encoder.Write(MemoryMarshal.Cast<StereoSample, float>(chunk.data));
									i += chunk.data.Length;
								}
								finally
								{
									chunk.Dispose();
								}
							}
							break;
						case ChannelConfiguration.Quad:
							{
								var chunk = GetSource<QuadSample>(i, DEFAULT_BUFFER_SIZE);

								try
								{
									encoder.Write(MemoryMarshal.Cast<QuadSample, float>(chunk.data));
									i += chunk.data.Length;
								}
								finally
								{
									chunk.Dispose();
								}
							}
							break;
						case ChannelConfiguration.Surround51:
							{
								var chunk = GetSource<Surround51Sample>(i, DEFAULT_BUFFER_SIZE);

								try
								{
									encoder.Write(MemoryMarshal.Cast<Surround51Sample, float>(chunk.data));
									i += chunk.data.Length;
								}
								finally
								{
									chunk.Dispose();
								}
							}
							break;
						default:
							throw new Exception("Unsupported channel format: " + Channels);
					}
				}
			}
		}

		/// <summary>
		/// Decodes the whole stream into one array in 4096-float steps under the decoder lock, then
		/// disposes the decoder. Afterwards the clip reads from memory but stays non-writable.
		/// </summary>
		public void FullyDecode()
		{
			if (IsFullyDecoded)
				throw new InvalidOperationException("Audio is already fully decoded");

			var decoded = new float[sampleDecoder.Samples * ChannelHelper.ChannelCount(Channels)];

			lock (sampleDecoder)
			{
				sampleDecoder.Position = 0;

				for (int i = 0; i < decoded.Length;)
				{
					int elementCount = Math.Min(DEFAULT_BUFFER_SIZE, decoded.Length - i);

					sampleDecoder.Read(decoded, i, elementCount);
					i += DEFAULT_BUFFER_SIZE;
				}

				samples = decoded;

				sampleDecoder.Dispose();
				sampleDecoder = null;
			}
		}

		/// <summary>
		/// The handler receives frame index, channel index and value for every float in order.
		/// </summary>
		public void ForEachRawSample(RawSampleHandler onRead)
		{
			if (IsFullyDecoded)
			{
				int channelCount = ChannelCount;

				// A flat float index splits into frame and channel, for example index 7 in stereo
				// is frame 3, channel 1.
				for (int i = 0; i < SampleCount * channelCount; i++)
					onRead(i / channelCount, i % channelCount, samples[i]);
			}
			else
			{
				for (int i = 0; i < SampleCount;)
				{
					switch (Channels)
					{
						case ChannelConfiguration.Mono:
							i += ForeachRawSampleInBlock<MonoSample>(i, onRead);
							break;
						case ChannelConfiguration.Stereo:
							i += ForeachRawSampleInBlock<StereoSample>(i, onRead);
							break;
						case ChannelConfiguration.Quad:
							i += ForeachRawSampleInBlock<QuadSample>(i, onRead);
							break;
						case ChannelConfiguration.Surround51:
							i += ForeachRawSampleInBlock<Surround51Sample>(i, onRead);
							break;
						default:
							throw new Exception("Unsupported channel configuration: " + Channels);
					}
				}
			}
		}

		private int ForeachRawSampleInBlock<S>(int offset, RawSampleHandler onRead) where S : unmanaged, IAudioSample<S>
		{
			int channelCount = ChannelCount;
			int offsetSamples = offset * channelCount;

			// int.MaxValue lets GetSource return as much of the current block as it has; the
			// return value tells the caller how many frames to advance.
			var source = GetSource<S>(offset, int.MaxValue);
			try
			{
				var casted = MemoryMarshal.Cast<S, float>(source.data);

				for (int i = 0; i < casted.Length; i++)
				{
					int sampleIndex = offsetSamples + i;
					onRead(sampleIndex / channelCount, i % channelCount, casted[i]);
				}

				return source.data.Length;
			}
			finally
			{
				source.Dispose();
			}
		}

        public void ForeachSample<S>(SampleHandler<S> onRead) where S : unmanaged, IAudioSample<S>
		{
			CheckSampleType<S>();

			if (IsFullyDecoded)
			{
				var cast = SampleHelper.AsAudioBuffer<S>(RawSamples);

				var casted = cast.Slice(0, SampleCount);

				for (int i = 0; i < casted.Length; i++)
					onRead(i, casted[i]);
			}
			else
			{
				// The loop advances by the frame count of each processed block until SampleCount
				// is reached.
				for (int i = 0; i < SampleCount; i += ForeachSampleInBlock<S>(i, onRead)) { }
			}
		}

		private int ForeachSampleInBlock<S>(int offset, SampleHandler<S> onRead) where S : unmanaged, IAudioSample<S>
        {
			var source = GetSource<S>(offset, int.MaxValue);
			try
			{
				for (int i = 0; i < source.data.Length; i++)
					onRead(offset + i, source.data[i]);

				return source.data.Length;
			}
			finally
			{
				source.Dispose();
			}
		}	

		/// <summary>
		/// Keeps count frames starting at start without any filter.
		/// </summary>
		public void Trim(int start, int count)
		{
			TrimAndProcess(start, count, (RawSampleFilter)null);
		}

		/// <summary>
		/// Filter the samples directly without having to decode all of the file in the process
		/// </summary>
		/// <typeparam name="S"></typeparam>
		/// <param name="filter"></param>
		public void ProcessSamplesAndTrim<S>(int start, int count, SampleFilter<S> filter) where S : unmanaged, IAudioSample<S>
		{
			TrimAndProcess(start, count, filter, (SampleChunkFilter<S>)null, null);
		}

		/// <summary>
		/// Allows a sample filter to be applied while decoding is in progress without having to decode
		/// the file fully beforehand. 
		/// </summary>
		/// <typeparam name="S">The type of samples to filter</typeparam>
		/// <param name="filter">The filter function to be applied to every individual sample in the clip</param>
		public void ProcessSamples<S>(SampleFilter<S> filter) where S : unmanaged, IAudioSample<S>
		{
			TrimAndProcess(0, SampleCount, filter, (SampleChunkFilter<S>)null, null);
		}

		public void ProcessSamples<S>(SampleChunkFilter<S> chunkFilter) where S : unmanaged, IAudioSample<S>
		{
			TrimAndProcess(0, SampleCount, (SampleFilter<S>)null, chunkFilter, null);
		}

		public void ProcessRawSamples(Func<float, float> filter)
		{
			TrimAndProcess(0, SampleCount, (i, ch, s) => filter(s));
		}

		public void ProcessRawSamples(RawSampleFilter filter)
        {
			TrimAndProcess(0, SampleCount, filter);
		}

		/// <summary>
		/// Picks the frame type from Channels so the raw filter can share the generic trim path.
		/// </summary>
		private void TrimAndProcess(int start, int count, RawSampleFilter rawFilter)
        {
			switch (Channels)
			{
				case ChannelConfiguration.Mono:
					TrimAndProcess<MonoSample>(start, count, null, null, rawFilter);
					return;
				case ChannelConfiguration.Stereo:
					TrimAndProcess<StereoSample>(start, count, null, null, rawFilter);
					return;
				case ChannelConfiguration.Quad:
					TrimAndProcess<QuadSample>(start, count, null, null, rawFilter);
					return;
				case ChannelConfiguration.Surround51:
					TrimAndProcess<Surround51Sample>(start, count, null, null, rawFilter);
					return;
				default:
					throw new NotImplementedException("Unsupported channel type: " + Channels);
			}
		}

		/// <summary>
		/// Trims this audio clip and optionally processes it while reading its samples. Writes into an audio clip buffer
		/// or alternatively an encoded file and then loads this file back into memory. This precludes attempts at
		/// having to decode the file fully beforehand.
		/// </summary>
		/// <typeparam name="S">The sample type to trim and process</typeparam>
		/// <param name="start">An offset into the clip samples for the trimmed output</param>
		/// <param name="count">The number of samples to keep for the trimmed output</param>
		/// <param name="filter">An optional filter method to process the selected samples</param>
		private void TrimAndProcess<S>(int start, int count, SampleFilter<S> sampleFilter, SampleChunkFilter<S> chunkFilter, RawSampleFilter rawFilter) where S : unmanaged, IAudioSample<S>
        {
			CheckSampleType<S>();

			int channelCount = ChannelCount;

			if (IsFullyDecoded)
			{
				//Move to offset
				SampleCount = count;
				start *= channelCount;
				count *= channelCount;

				Array.Copy(samples, start, samples, 0, count);

				if (rawFilter != null)
				{
					for (int i = 0; i < SampleCount * channelCount; i++)
						samples[i] = rawFilter(i / channelCount, i % channelCount, samples[i]);
				}

				if (sampleFilter != null)
				{
					var cast = SampleHelper.AsAudioBuffer<S>(samples).Slice(0, SampleCount);

					for (int i = 0; i < cast.Length; i++)
						cast[i] = sampleFilter(i, cast[i]);
				}

				if(chunkFilter != null)
				{
					var cast = SampleHelper.AsAudioBuffer<S>(samples).Slice(0, SampleCount);
					// Decoded clips pass the whole range as one chunk, so isLast is true, and the
					// count follows whatever length the filter returns.
					chunkFilter(ref cast, true);
					SampleCount = cast.Length;
				}

				ComputeDuration();
			}
			else
			{
				//Decode data (not using the CSCore ReadToEnd() function, since we have the samples in a good format here)
				//Then trim and write
				AudioEncodeSettings encoder = encodeSettings ?? new WavEncodeSettings();

				//Short or low sample rate Vorbis clips are re-encoded as WAV instead
				if (encoder is VorbisEncodeSettings)
					if (SampleRate < 32000 || Duration < 2.0)
						encoder = new WavEncodeSettings();

				encoder.UpdateFrom(this);

				var intEncoder = CreateEncoder(new MemoryStream(), encoder);
				// Each pass reads up to 1024 floats from the stack, which is 1024 mono or 512
				// stereo frames.
				var buffer = (stackalloc float[1024]);

				for (int i = start; i < SampleCount;)
				{
					int sampleRead;

					switch (Channels)
					{
						case ChannelConfiguration.Mono:
							sampleRead = Read<MonoSample>(buffer.AsMonoBuffer(), i);
							break;
						case ChannelConfiguration.Stereo:
							sampleRead = Read<StereoSample>(buffer.AsStereoBuffer(), i);
							break;
						default:
							throw new Exception("Unsupported channel configuration: " + Channels);
					}

					// count tracks frames still wanted. When it goes negative the last read
					// overshot, so the frame count and buffer are cut back, for example 700 wanted
					// in mono after reading 1024 leaves -324, trimming to 700 frames.
					count -= sampleRead;

					if (count < 0)
					{
						sampleRead += count;
						buffer = buffer.Slice(0, buffer.Length + (count * ChannelCount));
					}

					int sampleFloats = sampleRead * channelCount;

					if (rawFilter != null)
					{
						// Frame indexes passed to the raw filter are absolute positions in the
						// source, not positions within the trimmed output.
						int offset = i * channelCount;
						for (int j = 0; j < sampleFloats; j++)
						{
							int index = offset + j;
							buffer[j] = rawFilter(index / ChannelCount, index % ChannelCount, buffer[j]);
						}
					}

					if (sampleFilter != null)
					{
						var cast = SampleHelper.AsAudioBuffer<S>(buffer).Slice(0, sampleRead);

						for (int j = 0; j < sampleRead; j++)
							cast[j] = sampleFilter(i + j, cast[j]);
					}

					var finalSlice = buffer.Slice(0, sampleFloats);

					if (chunkFilter != null)
					{
						var sampleSlice = SampleHelper.AsAudioBuffer<S>(finalSlice);
						// isLast is true once the requested count is exhausted, letting the chunk
						// filter flush anything it still holds.
						chunkFilter(ref sampleSlice, count <= 0);
						finalSlice = MemoryMarshal.Cast<S, float>(sampleSlice);
					}

					intEncoder.Write(finalSlice);

					i += sampleRead;

					// A negative count means the final partial chunk was written, so reading stops
					// even before the clip end.
					if (count < 0)
						break;
				}

				// Replaces this clip's data with the re-encoded, trimmed result.
				FinishEncode(intEncoder, encoder);
			}
		}

		#region Manipulation

		/// <summary>
		/// Releases decoder and encoder and drops the array; the clip cannot be used after this.
		/// </summary>
		public void Dispose()
		{
			sampleDecoder?.Dispose();
			sampleEncoder?.Dispose();

			sampleDecoder = null;
			sampleEncoder = null;
			samples = null;
		}

		public void SkipStartDuration(float duration, out int start, out int count)
		{
			// Duration in frames, rounded and clamped, for example 0.5 seconds at 44100 Hz skips
			// 22050 frames and keeps the rest.
			start = MathX.RoundToInt(SampleRate * duration);
			start = MathX.Min(SampleCount, start);

			count = SampleCount - start;
		}

		public void SkipEndDuration(float duration, out int start, out int count)
		{
			// Keeps everything but the last duration, for example a 100000 frame clip at 44100 Hz
			// and 0.5 seconds keeps 77950 frames from 0.
			count = MathX.RoundToInt(SampleRate * duration);
			count = MathX.Min(SampleCount, count);
			count = SampleCount - count;
			start = 0;
		}

		public void FindStartAndEnd(float threshold, out int start, out int count)
		{
			int startIndex = -1;
			int endIndex = 0;

			// A frame counts as sound when any channel value is above the threshold; the
			// comparison is on the signed value.
			ForEachRawSample((i, ch, s) =>
			{
				if (s > threshold)
				{
					if (startIndex < 0)
						startIndex = i;

					endIndex = i;
				}
			});

			// With no frame above the threshold the result is an empty range.
			if (startIndex < 0)
			{
				start = 0;
				count = 0;
				return;
			}

			start = startIndex;
			// For example, sound first at frame 10 and last at frame 99 gives start 10 and count
			// 90.
			count = endIndex - start + 1;
		}

		public float ComputeMaximumAmplitude()
		{
			float maxAmplitude = 0;

			// Peak of absolute values over every channel and frame, read in blocks for streamed
			// clips.
			ForEachRawSample((i, ch, s) => { maxAmplitude = MathX.Max(maxAmplitude, MathX.Abs(s)); });

			return maxAmplitude;
		}

		public float ComputeMaximumAmplitude<S>(Func<S, S> sampleFilter) where S : unmanaged, IAudioSample<S>
		{
			float maxAmplitude = 0;

			// The filter is applied to each frame before its AbsoluteAmplitude is taken, so the
			// peak reflects the processed signal.
			ForeachSample<S>((i, s)  => { maxAmplitude = MathX.Max(maxAmplitude, sampleFilter(s).AbsoluteAmplitude); });

			return maxAmplitude;
		}

		public void Normalize()
		{
			float maxAmplitude = ComputeMaximumAmplitude();
			// A silent clip is left alone, since scaling by 1 over 0 is not possible.
			if (maxAmplitude == 0)
				return;

			// For example, a peak of 0.5 gives a gain of 2 and the new peak is 1.
			AdjustVolume(1f / maxAmplitude);
		}

		public void AdjustVolume(float multiply)
		{
			ProcessRawSamples((i, ch, s) => s * multiply);
		}

		public void TrimSilence(float threshold = 0.002f)
		{
			FindStartAndEnd(threshold, out var start, out var count);

			TrimAndProcess(start, count, null);
		}

		public void TrimStartSilence(float threshold = 0.002f)
		{
			FindStartAndEnd(threshold, out var start, out var count);

			// Keeps everything from the first loud frame to the clip end.
			count = SampleCount - start;

			TrimAndProcess(start, count, null);
		}

		public void TrimEndSilence(float threshold = 0.002f)
		{
			FindStartAndEnd(threshold, out var start, out var count);

			// Keeps from frame 0 through the last loud frame, for example start 10 and count 90
			// become start 0 and count 100.
			count += start;
			start = 0;
			TrimAndProcess(start, count, null);
		}

		public void TrimStart(float duration)
		{
			SkipStartDuration(duration, out var start, out var count);

			TrimAndProcess(start, count, null);
		}

		public void TrimEnd(float duration)
		{
			SkipEndDuration(duration, out var start, out var count);
			TrimAndProcess(start, count, null);
		}

		public void FadeIn(float duration)
		{
			SkipStartDuration(duration, out var start, out var count);
			// Here start is the fade length in frames, and the gain rises linearly to 1 at that
			// frame, for example with a 1 second fade at 44100 Hz the gain at frame 22050 is 0.5.
			float increment = 1f / start;

			ProcessRawSamples((i, ch, s) =>
			{
				return s * MathX.Min(i * increment, 1f);
			});
		}

		public void FadeOut(float duration)
		{
			SkipStartDuration(duration, out var start, out var count);
			float increment = 1f / start;

			ProcessRawSamples((i, ch, s) =>
			{
				// The gain depends on how many frames remain before the end, so it reaches 0 on
				// the last frame and is 1 before the fade length.
				return s * MathX.Min((SampleCount - i - 1) * increment, 1f);
			});
		}

		/// <summary>
		/// Trims the end of this AudioClip and makes it fade out smoothly to where it started,
		/// making it so that when the clip is repeated it will loop smoothly.
		/// </summary>
		/// <param name="duration"></param>
		public void MakeFadeLoop(float duration)
		{
			var chs = this.Channels;

			switch(chs)
			{
				case ChannelConfiguration.Mono:
					MakeFadeLoop<MonoSample>(duration);
					break;
				case ChannelConfiguration.Stereo:
					MakeFadeLoop<StereoSample>(duration);
					break;
				default:
					throw new NotImplementedException("Unsupported channel type: " + Channels);
			}
		}

		private void MakeFadeLoop<S>(float duration) where S : unmanaged, IAudioSample<S>
        {
			CheckSampleType<S>();

			SkipEndDuration(duration, out var start, out var count);
			// loopStart is the fade length in frames, since count excludes that many frames from
			// the end.
			int loopStart = SampleCount - count;

			var samples = new S[loopStart];
			// Reads the tail that is about to be cut into a local array, which shadows the field.
			Read(samples.AsSpan(), SampleCount - loopStart);
			float increment = 1f / loopStart;

			// The first loopStart frames blend from the cut tail toward the original start,
			// weighted by i times increment. For example, a 10 second clip with a 1 second fade
			// keeps 9 seconds, and its first second crossfades from the former last second.
			ProcessSamplesAndTrim<S>(start, count, (i, s) =>
			{
				return i < samples.Length ?
						samples[i].LerpTo(s, i * increment) :
						s;
			});
		}

		public void Resample(int newSampleRate)
		{
			if (newSampleRate == SampleRate)
				return;

			if (IsFullyDecoded)
			{
				// Reading at rate old over new rate produces the new rate, for example 48000 to
				// 44100 reads at about 1.088.
				float inverseMutliplier = (float)SampleRate / newSampleRate;

				// The float count is rounded up to whole frames, for example 48000 stereo frames
				// at 48000 to 44100 Hz give about 88200 floats, that is 44100 frames.
				int newSampleCount = (int)(SampleCount * ChannelCount / inverseMutliplier);
				int divisionOffset = (newSampleCount % ChannelCount);

				if (divisionOffset != 0)
					newSampleCount += ChannelCount - divisionOffset;

				var resampled = new float[newSampleCount];
				
				switch(Channels)
				{
					case ChannelConfiguration.Mono:
						Read(MemoryMarshal.Cast<float, MonoSample>(resampled.AsSpan()), 0, inverseMutliplier);						
						break;
					case ChannelConfiguration.Stereo:
						Read(MemoryMarshal.Cast<float, StereoSample>(resampled.AsSpan()), 0, inverseMutliplier);
						break;
					case ChannelConfiguration.Quad:
						Read(MemoryMarshal.Cast<float, QuadSample>(resampled.AsSpan()), 0, inverseMutliplier);
						break;
					case ChannelConfiguration.Surround51:
						Read(MemoryMarshal.Cast<float, Surround51Sample>(resampled.AsSpan()), 0, inverseMutliplier);
						break;
					default:
						throw new NotSupportedException("Operation not supported for channel configuration: " + Channels);
				}

				// The resampled array replaces the old one only after Read has finished using it
				// as the source.
				samples = resampled;
				SampleCount = newSampleCount / ChannelCount;
				SampleRate = newSampleRate;

				ComputeDuration();
			}
			else
				throw new NotImplementedException();
		}

		public void Denoise()
		{
			switch(Channels)
			{
				case ChannelConfiguration.Mono:
					Denoise<MonoSample>();
					break;
				case ChannelConfiguration.Stereo:
					Denoise<StereoSample>();
					break;
				case ChannelConfiguration.Quad:
					Denoise<QuadSample>();
					break;
				case ChannelConfiguration.Surround51:
					Denoise<Surround51Sample>();
					break;
				default:
					throw new NotSupportedException("Operation not supported for channel configuration: " + Channels);
			}
		}

		private void Denoise<S>() where S : unmanaged, IAudioSample<S>
		{
			// The denoiser is disposed only after every chunk, including the last one marked by
			// isLast, has been processed.
			using (var denoiser = new BufferDenoiser<S>())
				ProcessSamples<S>((ref Span<S> chunk, bool isLast) =>
				{
					denoiser.Denoise(ref chunk, isLast);
				});
		}

		public void ExtractSides()
		{
			switch(Channels)
			{
				case ChannelConfiguration.Mono:
					return;
				case ChannelConfiguration.Stereo:
					// The peak is measured after side extraction, and the sides are then scaled so
					// this peak becomes 1. Without sides (a silent peak) they stay unscaled at zero.
					float stereoPeak = ComputeMaximumAmplitude<StereoSample>((s) => s.ExtractSides());
					float stereoMultiplier = stereoPeak == 0 ? 1f : 1f / stereoPeak;
					ProcessSamples<StereoSample>((i, s) => s.ExtractSides().Multiply(stereoMultiplier));
					break;
				case ChannelConfiguration.Quad:
					// Quad follows the same normalisation as stereo.
					float quadPeak = ComputeMaximumAmplitude<QuadSample>((s) => s.ExtractSides());
					float quadMultiplier = quadPeak == 0 ? 1f : 1f / quadPeak;
					ProcessSamples<QuadSample>((i, s) => s.ExtractSides().Multiply(quadMultiplier));
					break;
			}
		}
		#endregion
	}
}
