/*
 * Wraps one float as a single-channel audio sample that meets the IAudioSample contract, so
 * generic buffer code can scale, mix, interpolate and convert it like the multi-channel types.
 * Every operation returns a new value, because the struct is readonly and holds only the
 * amplitude.
 */
using System.Runtime.CompilerServices;
using BaseX;

namespace CodeX
{
	public readonly struct MonoSample : IAudioSample<MonoSample>
	{
		/// <summary>
		/// This is the only field, so the struct is one float wide and SampleHelper can view a
		/// float array as MonoSample spans one-for-one.
		/// </summary>
		public readonly float amplitude;

		public int ChannelCount => 1;
		public ChannelConfiguration Channels => ChannelConfiguration.Mono;

		public float AbsoluteAmplitude => MathX.Abs(amplitude);

		/// <summary>
		/// SampleHelper.GetSampleChannelCount reads this by reflection under this exact name; a
		/// const counts as a public static field.
		/// </summary>
		public const int CHANNEL_COUNT = 1;

		/// <summary>
		/// The channel index is ignored, so any index, even out of range, returns the amplitude.
		/// </summary>
		public float this[int channel] => amplitude;

		public MonoSample SetChannel(int channel, float value) => new MonoSample(value);

		public MonoSample(float amplitude)
		{
			this.amplitude = amplitude;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator float(MonoSample sample) => sample.amplitude;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator MonoSample(float amplitude) => new MonoSample(amplitude);

		/// <summary>
		/// Averages the two channels, e.g. left 0.8 and right 0.2 give 0.5. The 0.5 factor keeps a
		/// signal present in both channels at its level rather than doubling it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator MonoSample(in StereoSample sample) => new MonoSample((sample.left + sample.right) * 0.5f);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator MonoSample(in QuadSample sample) => new MonoSample((float)sample);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator MonoSample(in Surround51Sample sample) => new MonoSample((float)sample);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator +(MonoSample a, MonoSample b) => new MonoSample(a.amplitude + b.amplitude);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator -(MonoSample a, MonoSample b) => new MonoSample(a.amplitude - b.amplitude);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator *(MonoSample s, float v) => new MonoSample(s.amplitude * v);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator /(MonoSample s, float v) => new MonoSample(s.amplitude / v);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator *(float v, MonoSample s) => new MonoSample(s.amplitude * v);
		/// <summary>
		/// Divides the scalar by the amplitude, not the reverse: 1 / [4] gives [0.25].
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static MonoSample operator /(float v, MonoSample s) => new MonoSample(v / s.amplitude);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample Multiply(float value) => new MonoSample(amplitude * value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample Bias(float value) => new MonoSample(amplitude + value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample Add(MonoSample sample) => this + sample;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample Subtract(MonoSample sample) => this - sample;

		/// <summary>
		/// Passes lerp to MathX.LerpUnclamped with no clamping of its own, e.g. [0.2] to [0.6] at
		/// 0.5 gives [0.4].
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample LerpTo(MonoSample next, float lerp) => new MonoSample(MathX.LerpUnclamped(amplitude, next.amplitude, lerp));
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample ToMono() => this;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample ToStereo() => (StereoSample)this;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample ToQuad() => (QuadSample)this;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample ToSurround51() => (Surround51Sample)this;

		public override string ToString() => $"[{amplitude}]";
	}
}
