using System;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// A noise gate run over consecutive chunks of a clip: an envelope follows the peak amplitude,
	/// and while it stays under THRESHOLD the gain glides to silence, gliding back once the
	/// signal returns. The envelope and gain carry over from one chunk to the next.
	/// </summary>
	public class BufferDenoiser<S> : IDisposable where S : unmanaged, IAudioSample<S>
	{
		/// <summary>
		/// About -40 dB.
		/// </summary>
		public const float THRESHOLD = 0.01f;
		/// <summary>
		/// Envelope decay per frame.
		/// </summary>
		public const float RELEASE = 0.999f;
		/// <summary>
		/// Fraction of the way the gain moves toward open or shut per frame.
		/// </summary>
		public const float GAIN_SMOOTHING = 0.01f;

		private float envelope;
		private float gain = 1f;

		public void Denoise(ref Span<S> chunk, bool isLast)
		{
			for (int i = 0; i < chunk.Length; i++)
			{
				var sample = chunk[i];

				envelope = MathX.Max(sample.AbsoluteAmplitude, envelope * RELEASE);
				gain += ((envelope < THRESHOLD ? 0f : 1f) - gain) * GAIN_SMOOTHING;

				chunk[i] = sample.Multiply(gain);
			}
		}

		public void Dispose()
		{
			envelope = 0;
			gain = 1f;
		}
	}
}
