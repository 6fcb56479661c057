using System;
using System.IO;
using System.Linq;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class AudioTests
{
	private const int RATE = 8000;
	private const int FRAMES = 8000;

	private static float Sine(int i) => 0.5f * MathF.Sin(2f * MathF.PI * 440f * i / RATE);

	private static float[] Floats(int count, Func<int, float> f)
	{
		var data = new float[count];
		for (int i = 0; i < count; i++)
			data[i] = f(i);
		return data;
	}

	private static AudioX Ramp(int frames) => new AudioX(Floats(frames, i => i), ChannelConfiguration.Mono, 100);

	private static float[] Read(AudioX clip, int count, double position, double rate = 1.0, bool loop = false)
	{
		var target = new MonoSample[count];
		int read = clip.Read<MonoSample>(target, position, rate, loop);
		return Array.ConvertAll(target.AsSpan(0, read).ToArray(), s => (float)s);
	}

	// A sine clip made from samples, encoded to WAV, Ogg Vorbis and FLAC and decoded back,
	// read with resampling, then trimmed, faded, normalized and volume-adjusted.
	[Fact]
	public void EncodeDecodeReadAndProcess()
	{
		var dir = Directory.CreateTempSubdirectory("audiotests").FullName;
		try
		{
			var mono = new AudioX(ChannelConfiguration.Mono, RATE);
			mono.WriteSamples(Floats(FRAMES, Sine).AsMonoBuffer());
			var stereoData = Floats(FRAMES * 2, i => i % 2 == 0 ? Sine(i / 2) : -0.5f * Sine(i / 2));
			var stereo = new AudioX(stereoData, ChannelConfiguration.Stereo, RATE);

			foreach (var clip in new[] { mono, stereo })
			{
				var name = Path.Combine(dir, clip.Channels.ToString());
				clip.Encode(name + ".wav", new WavEncodeSettings());
				clip.Encode(name + ".ogg", new VorbisEncodeSettings());
				clip.Encode(name, new FlacEncodeSettings());

				using (var wav = new AudioX(name + ".wav"))
				{
					Assert.Equal((clip.Channels, RATE, FRAMES), (wav.Channels, wav.SampleRate, wav.SampleCount));
					// Streamed through the buffer pool; the floats come back unchanged.
					wav.ForEachRawSample((i, ch, s) => Assert.Equal(clip.RawSamples[i * clip.ChannelCount + ch], s));
				}

				using (var ogg = new AudioX(name + ".ogg"))
				{
					Assert.Equal((clip.Channels, RATE, FRAMES), (ogg.Channels, ogg.SampleRate, ogg.SampleCount));
					// Lossy, but in step with the source.
					float error = 0;
					ogg.ForEachRawSample((i, ch, s) => error = MathX.Max(error, MathX.Abs(clip.RawSamples[i * clip.ChannelCount + ch] - s)));
					Assert.InRange(error, 0f, 0.05f);
				}

				// STREAMINFO, then one 4096-frame VERBATIM frame and the 3904-frame rest.
				var flac = File.ReadAllBytes(name + ".flac");
				Assert.Equal("fLaC", System.Text.Encoding.ASCII.GetString(flac, 0, 4));
				ulong info = 0;
				for (int i = 18; i < 26; i++)
					info = (info << 8) | flac[i];
				Assert.Equal(((ulong)RATE, (ulong)clip.ChannelCount, 16ul, (ulong)FRAMES),
					(info >> 44, ((info >> 41) & 7) + 1, ((info >> 36) & 31) + 1, info & 0xFFFFFFFFFul));
				Assert.Equal((0xFF, 0xF8), (flac[42], flac[43]));
				Assert.Equal(42 + 2 * (8 + 2) + clip.ChannelCount * (2 + FRAMES * 2), flac.Length);
			}

			// A clip encoded to FLAC as it is written reads back its 16-bit samples, across two frames.
			using (var encoded = new AudioX(new FlacEncodeSettings { Channels = ChannelConfiguration.Mono, SampleRate = RATE }))
			{
				encoded.WriteSamples(Floats(FRAMES, Sine).AsMonoBuffer());
				encoded.FinishEncode();
				Assert.Equal((FRAMES, 1.0), (encoded.SampleCount, encoded.Duration));
				encoded.ForEachRawSample((i, ch, s) => Assert.Equal(MathF.Round(Sine(i) * short.MaxValue) / 32768f, s));
			}

			// Made by Debian's flac 1.4.2 at its default settings from 16-bit stereo at 8000 Hz: left a
			// chirp, right the chirp plus a triangle; one left/side frame of an LPC and a FIXED subframe.
			using (var fixture = new AudioX(Path.Combine(AppContext.BaseDirectory, "data", "chirp.flac")))
			{
				Assert.Equal((ChannelConfiguration.Stereo, 8000, 4000), (fixture.Channels, fixture.SampleRate, fixture.SampleCount));
				fixture.ForEachRawSample((i, ch, s) =>
				{
					double t = i / 8000.0;
					int k = i % 80;
					var chirp = Math.Round(6000 * Math.Sin(2 * Math.PI * (200 * t + 400 * t * t)));
					Assert.Equal((float)(chirp + ch * (k < 40 ? 200 * k - 4000 : 12000 - 200 * k)) / 32768f, s);
				});
			}

			// Half rate doubles the frames, interpolating between them, here across the join of two
			// decoded blocks of the streamed WAV; stereo reads as mono by averaging (0.25 of the sine).
			using (var streamedMono = new AudioX(Path.Combine(dir, "Mono.wav")))
			{
				var half = Read(streamedMono, 8, 2046, 0.5);
				for (int k = 0; k < 8; k++)
					Assert.Equal(MathX.LerpUnclamped(Sine(2046 + k / 2), Sine(2047 + k / 2), (k % 2) * 0.5f), half[k], 5);
			}
			var twice = Read(stereo, 4, 10, 2.0);
			for (int k = 0; k < 4; k++)
				Assert.Equal(0.25f * Sine(10 + 2 * k), twice[k], 5);

			mono.TrimStart(0.25f);
			mono.TrimEnd(0.25f);
			Assert.Equal(4000, mono.SampleCount);
			Assert.Equal(Sine(2001), mono.RawSamples[1]);

			mono.FadeIn(0.01f); // 80 frames
			mono.FadeOut(0.01f);
			Assert.Equal(Sine(2040) * 0.5f, mono.RawSamples[40], 6);
			Assert.Equal(Sine(2000 + 3998) / 80f, mono.RawSamples[3998], 6);
			Assert.Equal(Sine(2100), mono.RawSamples[100]);

			var peak = mono.ComputeMaximumAmplitude();
			mono.Normalize();
			Assert.Equal(1f, mono.ComputeMaximumAmplitude(), 6);
			mono.AdjustVolume(0.5f);
			Assert.Equal(Sine(2100) * 0.5f / peak, mono.RawSamples[100], 6);

			var before = mono.RawSamples;
			mono.Resample(RATE / 2);
			Assert.Equal((2000, 2000, RATE / 2), (mono.SampleCount, mono.RawSamples.Length, mono.SampleRate));
			Assert.Equal(before[1554], mono.RawSamples[777]);

			// A clip streamed from its WAV is trimmed by re-encoding, then read from the new data.
			using var streamed = new AudioX(Path.Combine(dir, "Stereo.wav"));
			streamed.Trim(1000, 3000);
			Assert.Equal(3000, streamed.SampleCount);
			var left = new StereoSample[3000];
			Assert.Equal(3000, streamed.Read<StereoSample>(left, 0));
			Assert.Equal((Sine(1000), Sine(3999)), (left[0].left, left[2999].left));
		}
		finally
		{
			Directory.Delete(dir, true);
		}
	}

	[Fact]
	public void SilenceTrimsAndDuration()
	{
		// 0.25 s of silence, 0.5 s of sound, 0.25 s of silence.
		var clip = new AudioX(Floats(RATE, i => i >= 2000 && i < 6000 ? 0.5f : 0f), ChannelConfiguration.Mono, RATE, true);

		// The end trim keeps the leading silence and the sound up to its last loud frame.
		clip.TrimEndSilence();
		Assert.Equal((6000, 6000.0 / RATE), (clip.SampleCount, clip.Duration));
		clip.TrimStartSilence();
		Assert.Equal((4000, 4000.0 / RATE, 0.5f), (clip.SampleCount, clip.Duration, clip.RawSamples[0]));
	}

	[Fact]
	public void ChannelConversionRules()
	{
		var stereo = new StereoSample(0.25f, 0.75f);
		Assert.Equal(0.5f, (float)stereo.ToMono());
		Assert.Equal(new StereoSample(-0.25f, 0.25f), stereo.ExtractSides());
		// A clip whose channels are equal has no sides: they come out silent, not NaN.
		var centred = new AudioX(new[] { 0.5f, 0.5f, -0.25f, -0.25f }, ChannelConfiguration.Stereo, RATE);
		centred.ExtractSides();
		Assert.Equal(new float[4], centred.RawSamples);

		// Upmixing then downmixing gives the frame back; 5.1 folds half the center into the front.
		MonoSample m = 0.375f;
		Assert.Equal(m, m.ToSurround51().ToQuad().ToStereo().ToMono());
		Assert.Equal(stereo, stereo.ToSurround51().ToStereo());
		var surround = new Surround51Sample(0.125f, 0.25f, 0.5f, 1f, 0.375f, 0.625f);
		Assert.Equal(new QuadSample(0.375f, 0.5f, 0.375f, 0.625f), surround.ToQuad());
		Assert.Equal(0.46875f, (float)surround);
		Assert.Equal(1f, surround.AbsoluteAmplitude);

		// A mono clip reads as stereo with both sides equal, and refuses frames of another layout.
		var clip = Ramp(4);
		var target = new StereoSample[4];
		Assert.Equal(4, clip.Read<StereoSample>(target, 0));
		Assert.Equal((2f, 2f), (target[2].left, target[2].right));
		Assert.Throws<ArgumentException>(() => clip.ForeachSample<StereoSample>((i, s) => { }));
		Assert.Equal(new[] { 6, 4, 1, 2 }, new[] { typeof(Surround51Sample), typeof(QuadSample), typeof(MonoSample), typeof(StereoSample) }
			.Select(SampleHelper.GetSampleChannelCount));
	}

	[Fact]
	public void LoopingAndReverseReads()
	{
		var clip = Ramp(10);

		// Forward: past the end stops, looping wraps to the start.
		Assert.Equal(new float[] { 7, 8, 9 }, Read(clip, 6, 7));
		Assert.Equal(new float[] { 7, 8, 9, 0, 1, 2 }, Read(clip, 6, 7, loop: true));

		// Reverse: the frames run backward from the position; before 0 they stop or wrap.
		Assert.Equal(new float[] { 9, 8, 7, 6 }, Read(clip, 4, 9, -1));
		Assert.Equal(new float[] { 2, 1, 0 }, Read(clip, 5, 2, -1));
		Assert.Equal(new float[] { 1, 0, 9, 8 }, Read(clip, 4, 1, -1, loop: true));
		Assert.Equal(new float[] { 3, 2.5f, 2, 1.5f }, Read(clip, 4, 3, -0.5));

		// Rate 0 is silence reported as read.
		Assert.Equal(new float[3], Read(clip, 3, 5, 0));

		// Resampling from past the first frame leaves the position within the same source.
		var ramp = Floats(10, i => i).Select(f => (MonoSample)f).ToArray();
		double position = 1.5;
		MonoSample last = default;
		Assert.Equal(2, ramp.AsSpan().CopySamples(new MonoSample[2].AsSpan(), ref position, ref last, 2.5));
		Assert.Equal(6.5, position, 6);
	}

	[Fact]
	public void UnknownFormatsAreRefused()
	{
		var wav = new MemoryStream();
		Ramp(10).Encode(wav, new WavEncodeSettings());

		Assert.Throws<NotSupportedException>(() => new AudioX(new MemoryStream(wav.ToArray()), ".mp3"));
		// Without an extension the format is told from the data.
		using var sniffed = new AudioX(new MemoryStream(wav.ToArray()));
		Assert.Equal(10, sniffed.SampleCount);
		Assert.Throws<NotSupportedException>(() => new AudioX(new MemoryStream(new byte[16])));
	}

	[Fact]
	public void EncodingReplacesAnExistingFile()
	{
		var dir = Directory.CreateTempSubdirectory("audiotests").FullName;
		var file = Path.Combine(dir, "clip.wav");
		Ramp(1000).Encode(file, new WavEncodeSettings());

		var expected = new MemoryStream();
		Ramp(10).Encode(expected, new WavEncodeSettings());
		Ramp(10).Encode(file, new WavEncodeSettings());
		Assert.Equal(expected.ToArray(), File.ReadAllBytes(file));
		Directory.Delete(dir, true);
	}
}
