/*
 * Holds one four-channel audio frame as a read-only value and gives it the arithmetic and channel
 * conversions declared by IAudioSample, so generic audio code can treat it like the other frame
 * types. Every operation builds a new frame channel by channel, and none changes the fields.
 * Downmixes average: the float conversion takes the mean of all four channels, and ToStereo the
 * mean of front and rear on each side.
 */
using System;
using System.Runtime.CompilerServices;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// A four-channel frame in the interleaved order front left, front right, rear left, rear right.
	/// </summary>
	public readonly struct QuadSample : IAudioSample<QuadSample>
	{
		public readonly float frontLeft;
		public readonly float frontRight;
		public readonly float rearLeft;
		public readonly float rearRight;

		/// <summary>
		/// Four floats per frame, so an interleaved buffer of 1024 floats holds 256 quad frames.
		/// </summary>
		public const int CHANNEL_COUNT = 4;

		public int ChannelCount => CHANNEL_COUNT;
		public ChannelConfiguration Channels => ChannelConfiguration.Quad;

		/// <summary>
		/// For example [0.2, -0.7, 0.5, 0.1] gives 0.7, because the sign is dropped before
		/// comparing.
		/// </summary>
		public float AbsoluteAmplitude => MathX.Max(MathX.Max(MathX.Abs(frontLeft), MathX.Abs(frontRight)), MathX.Max(MathX.Abs(rearLeft), MathX.Abs(rearRight)));

		/// <summary>
		/// Channel indexes 0 to 3 follow the field order, and any other index throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public float this[int channel]
		{
			get
			{
				switch (channel)
				{
					case 0: return frontLeft;
					case 1: return frontRight;
					case 2: return rearLeft;
					case 3: return rearRight;
					default: throw new ArgumentOutOfRangeException(nameof(channel));
				}
			}
		}

		/// <summary>
		/// Returns a copy with only the given channel replaced, since the struct can't be changed;
		/// an index outside 0 to 3 throws.
		/// </summary>
		public QuadSample SetChannel(int channel, float value)
		{
			switch (channel)
			{
				case 0: return new QuadSample(value, frontRight, rearLeft, rearRight);
				case 1: return new QuadSample(frontLeft, value, rearLeft, rearRight);
				case 2: return new QuadSample(frontLeft, frontRight, value, rearRight);
				case 3: return new QuadSample(frontLeft, frontRight, rearLeft, value);
				default: throw new ArgumentOutOfRangeException(nameof(channel));
			}
		}

		/// <summary>
		/// Arguments come in the interleaved order, front pair before rear pair.
		/// </summary>
		public QuadSample(float frontLeft, float frontRight, float rearLeft, float rearRight)
		{
			this.frontLeft = frontLeft;
			this.frontRight = frontRight;
			this.rearLeft = rearLeft;
			this.rearRight = rearRight;
		}

		/// <summary>
		/// The mono amplitude goes to all four channels.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator QuadSample(in MonoSample sample) => new QuadSample(sample.amplitude, sample.amplitude, sample.amplitude, sample.amplitude);

		/// <summary>
		/// The mono downmix: the average of the four channels.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static explicit operator float(in QuadSample sample) => (sample.frontLeft + sample.frontRight + sample.rearLeft + sample.rearRight) * 0.25f;

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample Multiply(float value) => new QuadSample(frontLeft * value, frontRight * value, rearLeft * value, rearRight * value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample Bias(float value) => new QuadSample(frontLeft + value, frontRight + value, rearLeft + value, rearRight + value);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample Add(QuadSample s) => new QuadSample(frontLeft + s.frontLeft, frontRight + s.frontRight, rearLeft + s.rearLeft, rearRight + s.rearRight);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample Subtract(QuadSample s) => new QuadSample(frontLeft - s.frontLeft, frontRight - s.frontRight, rearLeft - s.rearLeft, rearRight - s.rearRight);

		/// <summary>
		/// Unclamped, so lerp outside 0 to 1 extrapolates: frontLeft going from 0.2 to 0.6 at lerp
		/// 1.5 gives 0.8.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample LerpTo(QuadSample next, float lerp) => new QuadSample(
			MathX.LerpUnclamped(frontLeft, next.frontLeft, lerp), MathX.LerpUnclamped(frontRight, next.frontRight, lerp),
			MathX.LerpUnclamped(rearLeft, next.rearLeft, lerp), MathX.LerpUnclamped(rearRight, next.rearRight, lerp));

		/// <summary>
		/// The front and the rear pair each lose what their left and right share, as in
		/// StereoSample.ExtractSides.
		/// </summary>
		public QuadSample ExtractSides()
		{
			// Example: frontLeft 1 and frontRight 0.5 give a mid of 0.75, leaving 0.25 and -0.25;
			// equal channels become 0.
			float frontMid = (frontLeft + frontRight) * 0.5f;
			float rearMid = (rearLeft + rearRight) * 0.5f;
			return new QuadSample(frontLeft - frontMid, frontRight - frontMid, rearLeft - rearMid, rearRight - rearMid);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public MonoSample ToMono() => (MonoSample)this;
		/// <summary>
		/// Each side is the average of its front and rear channel.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public StereoSample ToStereo() => new StereoSample((frontLeft + rearLeft) * 0.5f, (frontRight + rearRight) * 0.5f);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public QuadSample ToQuad() => this;
		/// <summary>
		/// The corner channels carry over, and the third and fourth arguments of the 5.1 frame get
		/// silence.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public Surround51Sample ToSurround51() => new Surround51Sample(frontLeft, frontRight, 0f, 0f, rearLeft, rearRight);

		/// <summary>
		/// Prints the four channels in interleaved order inside brackets.
		/// </summary>
		public override string ToString() => $"[{frontLeft}, {frontRight}, {rearLeft}, {rearRight}]";
	}
}
