/*
 * An immutable six-channel frame. Each operation builds a new value channel by channel, and the
 * LFE is treated like any other channel in arithmetic and blending. Downmixing always passes
 * through the quad layout: ToStereo and the float cast both go through ToQuad, which folds the
 * center into the fronts and drops the LFE. Widening from mono fills only the four corner
 * channels.
 */
using System;
using System.Runtime.CompilerServices;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// A 5.1 frame in the interleaved WAV order front left, front right, center, LFE, rear left,
	/// rear right.
	/// </summary>
	public readonly struct Surround51Sample : IAudioSample<Surround51Sample>
	{
		public readonly float frontLeft;
		public readonly float frontRight;
		public readonly float center;
		public readonly float lfe;
		public readonly float rearLeft;
		public readonly float rearRight;

		/// <summary>
		/// This matches the six indexer cases 0 through 5 and the six constructor parameters.
		/// </summary>
		public const int CHANNEL_COUNT = 6;

		public int ChannelCount => CHANNEL_COUNT;
		public ChannelConfiguration Channels => ChannelConfiguration.Surround51;

		/// <summary>
		/// This is the peak absolute value over all six channels, LFE included. A frame with only
		/// lfe = -0.9 gives 0.9, even though ToQuad drops that channel.
		/// </summary>
		public float AbsoluteAmplitude => MathX.Max(MathX.Max(MathX.Max(MathX.Abs(frontLeft), MathX.Abs(frontRight)), MathX.Max(MathX.Abs(center), MathX.Abs(lfe))),
			MathX.Max(MathX.Abs(rearLeft), MathX.Abs(rearRight)));

		/// <summary>
		/// Channel numbers follow field order: 0 front left, 1 front right, 2 center, 3 LFE, 4 rear
		/// left, 5 rear right. Any other number throws.
		/// </summary>
		public float this[int channel]
		{
			get
			{
				switch (channel)
				{
					case 0: return frontLeft;
					case 1: return frontRight;
					case 2: return center;
					case 3: return lfe;
					case 4: return rearLeft;
					case 5: return rearRight;
					default: throw new ArgumentOutOfRangeException(nameof(channel));
				}
			}
		}

		/// <summary>
		/// The struct is readonly, so this returns a copy with only the chosen channel replaced,
		/// using the indexer's numbering.
		/// </summary>
		public Surround51Sample SetChannel(int channel, float value)
		{
			switch (channel)
			{
				case 0: return new Surround51Sample(value, frontRight, center, lfe, rearLeft, rearRight);
				case 1: return new Surround51Sample(frontLeft, value, center, lfe, rearLeft, rearRight);
				case 2: return new Surround51Sample(frontLeft, frontRight, value, lfe, rearLeft, rearRight);
				case 3: return new Surround51Sample(frontLeft, frontRight, center, value, rearLeft, rearRight);
				case 4: return new Surround51Sample(frontLeft, frontRight, center, lfe, value, rearRight);
				case 5: return new Surround51Sample(frontLeft, frontRight, center, lfe, rearLeft, value);
				default: throw new ArgumentOutOfRangeException(nameof(channel));
			}
		}

		/// <summary>
		/// The parameter order is the channel order, so positional calls must keep center before
		/// LFE and both fronts before the rears.
		/// </summary>
		public Surround51Sample(float frontLeft, float frontRight, float center, float lfe, float rearLeft, float rearRight)
		{
			this.frontLeft = frontLeft;
			this.frontRight = frontRight;
			this.center = center;
			this.lfe = lfe;
			this.rearLeft = rearLeft;
			this.rearRight = rearRight;
		}

		/// <summary>
		/// The mono amplitude goes to the four corner channels; center and LFE stay silent, so the
		/// downmix gives the amplitude back.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator Surround51Sample(in MonoSample sample) => new Surround51Sample(sample.amplitude, sample.amplitude, 0f, 0f, sample.amplitude, sample.amplitude);

		/// <summary>
		/// The mono downmix, through the quad downmix.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator float(in Surround51Sample sample) => (float)sample.ToQuad();

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample Multiply(float v) => new Surround51Sample(frontLeft * v, frontRight * v, center * v, lfe * v, rearLeft * v, rearRight * v);
		/// <summary>
		/// The same offset is added to every channel, LFE included.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample Bias(float v) => new Surround51Sample(frontLeft + v, frontRight + v, center + v, lfe + v, rearLeft + v, rearRight + v);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample Add(Surround51Sample s) => new Surround51Sample(frontLeft + s.frontLeft, frontRight + s.frontRight, center + s.center, lfe + s.lfe, rearLeft + s.rearLeft, rearRight + s.rearRight);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample Subtract(Surround51Sample s) => new Surround51Sample(frontLeft - s.frontLeft, frontRight - s.frontRight, center - s.center, lfe - s.lfe, rearLeft - s.rearLeft, rearRight - s.rearRight);

		/// <summary>
		/// Each channel blends unclamped, so lerp values outside 0..1 extrapolate past either
		/// frame.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample LerpTo(Surround51Sample next, float lerp) => new Surround51Sample(
			MathX.LerpUnclamped(frontLeft, next.frontLeft, lerp), MathX.LerpUnclamped(frontRight, next.frontRight, lerp),
			MathX.LerpUnclamped(center, next.center, lerp), MathX.LerpUnclamped(lfe, next.lfe, lerp),
			MathX.LerpUnclamped(rearLeft, next.rearLeft, lerp), MathX.LerpUnclamped(rearRight, next.rearRight, lerp));

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample ToMono() => (MonoSample)this;
		/// <summary>
		/// For example, with frontLeft 0.2 and center 0.4, the quad frame gets front left 0.4
		/// before QuadSample makes its own stereo mix; the LFE never reaches it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample ToStereo() => ToQuad().ToStereo();
		/// <summary>
		/// Half of the center goes into each front channel; the LFE is dropped.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample ToQuad() => new QuadSample(frontLeft + center * 0.5f, frontRight + center * 0.5f, rearLeft, rearRight);
		/// <summary>
		/// This returns the frame itself, with no copy of channels and no change.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample ToSurround51() => this;

		/// <summary>
		/// The values print in channel index order, from front left to rear right.
		/// </summary>
		public override string ToString() => $"[{frontLeft}, {frontRight}, {center}, {lfe}, {rearLeft}, {rearRight}]";
	}
}
