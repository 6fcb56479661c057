/*
 * An immutable two-channel frame. Every arithmetic or conversion call returns a new value, so
 * callers must keep the result. The indexer and SetChannel share channel order with the fields: 0
 * is left and 1 is right. Conversions to wider layouts copy the pair into every left and right
 * slot.
 */
using System;
using System.Runtime.CompilerServices;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// A two-channel frame: left, then right, as they are interleaved in a float buffer.
	/// </summary>
	public readonly struct StereoSample : IAudioSample<StereoSample>
	{
		public readonly float left;
		public readonly float right;

		public const int CHANNEL_COUNT = 2;

		public int ChannelCount => CHANNEL_COUNT;
		public ChannelConfiguration Channels => ChannelConfiguration.Stereo;

		/// <summary>
		/// This is the peak of the two channels, not their average: (-0.8, 0.3) gives 0.8.
		/// </summary>
		public float AbsoluteAmplitude => MathX.Max(MathX.Abs(left), MathX.Abs(right));

		/// <summary>
		/// Any channel other than 0 or 1 throws, so loops must stop at ChannelCount.
		/// </summary>
		public float this[int channel]
		{
			get
			{
				switch (channel)
				{
					case 0: return left;
					case 1: return right;
					default: throw new ArgumentOutOfRangeException(nameof(channel));
				}
			}
		}

		/// <summary>
		/// The struct is readonly, so this returns a copy with one channel replaced.
		/// </summary>
		public StereoSample SetChannel(int channel, float value)
		{
			switch (channel)
			{
				case 0: return new StereoSample(value, right);
				case 1: return new StereoSample(left, value);
				default: throw new ArgumentOutOfRangeException(nameof(channel));
			}
		}

		public StereoSample(float left, float right)
		{
			this.left = left;
			this.right = right;
		}

		/// <summary>
		/// The mono amplitude goes to both channels.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator StereoSample(in MonoSample sample) => new StereoSample(sample.amplitude, sample.amplitude);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample Multiply(float value) => new StereoSample(left * value, right * value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample Bias(float value) => new StereoSample(left + value, right + value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample Add(StereoSample sample) => new StereoSample(left + sample.left, right + sample.right);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample Subtract(StereoSample sample) => new StereoSample(left - sample.left, right - sample.right);

		/// <summary>
		/// The blend is unclamped, so lerp outside 0..1 extrapolates: left 0 toward 1 with lerp 2
		/// gives 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample LerpTo(StereoSample next, float lerp) => new StereoSample(MathX.LerpUnclamped(left, next.left, lerp), MathX.LerpUnclamped(right, next.right, lerp));

		/// <summary>
		/// Removes the part both channels share (the mid, their average), leaving the side signal.
		/// </summary>
		public StereoSample ExtractSides()
		{
			// With (1, 0.5) the mid is 0.75 and the result is (0.25, -0.25). The two sides always
			// come out equal and opposite, and identical channels give (0, 0).
			float mid = (left + right) * 0.5f;
			return new StereoSample(left - mid, right - mid);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample ToMono() => (MonoSample)this;
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample ToStereo() => this;
		/// <summary>
		/// The quad frame gets left and right in both its front and its rear pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample ToQuad() => new QuadSample(left, right, left, right);
		/// <summary>
		/// Left and right fill both the front and the rear pairs; center and LFE stay silent, as in
		/// the mono-to-5.1 cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample ToSurround51() => new Surround51Sample(left, right, 0f, 0f, left, right);

		public override string ToString() => $"[{left}, {right}]";
	}
}
