/*
 * Views interleaved float buffers as spans of sample structs and moves audio between such spans,
 * converting channel layout and resampling by linear interpolation. CopySamples does the main
 * work. Callers keep sourcePosition and lastSample between calls, so one source block joins the
 * next, and TransitionSampleBlock fills the target samples that fall between the previous block's
 * last sample and the new block's first. A copy takes a direct path when rate is 1 and the
 * position is whole, and interpolates otherwise. Multiply and Add change a buffer in place.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using BaseX;

namespace CodeX
{
	public static class SampleHelper
	{
        /// <summary>
        /// This is the tolerance for snapping a read position to a whole index and for treating
        /// rate as exactly 1. It is cast to float where it is passed to Approximately.
        /// </summary>
        public const double SAMPLE_POSITION_EPSILON = 0.000001;

        /// <summary>
        /// Reads the type's public static CHANNEL_COUNT field by reflection, e.g. 1 for MonoSample.
        /// For a type without that field, GetField returns null and the call throws
        /// NullReferenceException.
        /// </summary>
        public static int GetSampleChannelCount(this Type type)
        {
            return (int)(type.GetField("CHANNEL_COUNT").GetValue(null));
        }

        public static Span<MonoSample> AsMonoBuffer(this float[] buffer, int offset = 0, int count = -1)
        {
            return buffer.AsAudioBuffer<MonoSample>(offset, count);
        }
        public static Span<StereoSample> AsStereoBuffer(this float[] buffer, int offset = 0, int count = -1)
        {
            return buffer.AsAudioBuffer<StereoSample>(offset, count);
        }
        public static Span<QuadSample> AsQuadBuffer(this float[] buffer, int offset = 0, int count = -1)
        {
            return buffer.AsAudioBuffer<QuadSample>(offset, count);
        }
        public static Span<Surround51Sample> AsSurround51Buffer(this float[] buffer, int offset = 0, int count = -1)
        {
            return buffer.AsAudioBuffer<Surround51Sample>(offset, count);
        }
        /// <summary>
        /// offset and count are in floats, not samples, and a negative count takes everything from
        /// offset to the end. The cast then gives floor(bytes / size of S) elements, dropping
        /// trailing floats that do not fill a whole S. No data is copied.
        /// </summary>
        public static Span<S> AsAudioBuffer<S>(this float[] buffer, int offset = 0, int count = -1) where S : unmanaged, IAudioSample<S>
        {
            var span = buffer.AsSpan();
            if (count < 0)
                span = span.Slice(offset);
            else
                span = span.Slice(offset, count);
            return MemoryMarshal.Cast<float, S>(span);
        }

        public static Span<MonoSample> AsMonoBuffer(this Span<float> buffer)
        {
            return buffer.AsAudioBuffer<MonoSample>();
        }
        public static Span<StereoSample> AsStereoBuffer(this Span<float> buffer)
        {
            return buffer.AsAudioBuffer<StereoSample>();
        }
        public static Span<QuadSample> AsQuadBuffer(this Span<float> buffer)
        {
            return buffer.AsAudioBuffer<QuadSample>();
        }
        public static Span<Surround51Sample> AsSurround51Buffer(this Span<float> buffer)
        {
            return buffer.AsAudioBuffer<Surround51Sample>();
        }
        public static Span<S> AsAudioBuffer<S>(this Span<float> buffer) where S : unmanaged, IAudioSample<S>
        {
            return MemoryMarshal.Cast<float, S>(buffer);
        }

        /// <summary>
        /// Fills target with samples interpolated between lastSample and nextSample while the read
        /// position lies before nextSample. Adding 1 turns a startOffset in -1..0 into the lerp
        /// factor, and subtracting 1 at the end puts it back in the caller's frame. E.g.
        /// startOffset -0.5, rate 0.5: factor 0.5 gives one sample, startOffset reaches 1.0 and the
        /// loop stops, so it returns 1 with startOffset 0.0. A startOffset of 0 or more writes
        /// nothing.
        /// </summary>
        public static int TransitionSampleBlock<S, T>(Span<T> target, ref double startOffset, S lastSample, S nextSample, double rate = 1.0)
            where S : unmanaged, IAudioSample<S>
            where T : unmanaged, IAudioSample<T>
        {
            int written = 0;
            startOffset += 1.0;

            // When the types match, the interpolated S is written as is. The other branches
            // interpolate in the source layout and then convert.
            if (typeof(T) == typeof(S))
            {
                var span = MemoryMarshal.Cast<T, S>(target);
                while (startOffset < 1.0 && written < target.Length)
                {
                    span[written++] = lastSample.LerpTo(nextSample, (float)startOffset);
                    startOffset += rate;
                }
            }
            else if (typeof(T) == typeof(MonoSample))
            {
                var span = MemoryMarshal.Cast<T, MonoSample>(target);
                while (startOffset < 1.0 && written < target.Length)
                {
                    span[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToMono();
                    startOffset += rate;
                }
            }
            else if (typeof(T) == typeof(StereoSample))
            {
                var span = MemoryMarshal.Cast<T, StereoSample>(target);
                while (startOffset < 1.0 && written < target.Length)
                {
                    span[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToStereo();
                    startOffset += rate;
                }
            }
            else if (typeof(T) == typeof(QuadSample))
            {
                var span = MemoryMarshal.Cast<T, QuadSample>(target);
                while (startOffset < 1.0 && written < target.Length)
                {
                    span[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToQuad();
                    startOffset += rate;
                }
            }
            else if (typeof(T) == typeof(Surround51Sample))
            {
                var span = MemoryMarshal.Cast<T, Surround51Sample>(target);
                while (startOffset < 1.0 && written < target.Length)
                {
                    span[written++] = lastSample.LerpTo(nextSample, (float)startOffset).ToSurround51();
                    startOffset += rate;
                }
            }
            else
                throw new Exception("Unsupported sample type: " + typeof(T));

            startOffset -= 1.0;
            return written;
        }

        public static int CopySamples<S, T>(this Span<S> source, Span<T> target) where S : unmanaged, IAudioSample<S> where T : unmanaged, IAudioSample<T>
        {
            // Does a one-shot conversion from the start of source with a zeroed previous sample,
            // and discards the updated position.
            double position = 0;
            S last = default;
            return source.CopySamples(target, ref position, ref last);
        }

        /// <summary>
        /// Copies source into target at rate source samples per target sample, converting layout,
        /// and returns the number of target samples written. sourcePosition is a fractional index
        /// into source and advances by rate for each written sample. lastSample gets the final
        /// source sample on the single-sample and interpolating paths.
        /// </summary>
        public static int CopySamples<S, T>(this Span<S> source, Span<T> target, ref double sourcePosition, ref S lastSample, double rate = 1.0) where S : unmanaged, IAudioSample<S> where T : unmanaged, IAudioSample<T>
        {
            if (source.Length == 0)
                return 0;

            double rounded = sourcePosition.Round();
            bool approxPos = false;

            // Snapping lets a position such as 2.0000004, left by repeated rate additions, take
            // the direct-copy path.
            if (sourcePosition.Approximately(rounded, (float)SAMPLE_POSITION_EPSILON))
            {
                sourcePosition = rounded;
                approxPos = true;
            }

            // A one-sample source at position 0 is written once without interpolation, since the
            // interpolating path reads pairs of samples. target needs at least one element here,
            // or the index throws.
            if (source.Length == 1 && sourcePosition == 0)
            {
                if (typeof(T) == typeof(MonoSample))
                {
                    var span = MemoryMarshal.Cast<T, MonoSample>(target);
                    span[0] = source[0].ToMono();
                }
                else if (typeof(T) == typeof(StereoSample))
                {
                    var span = MemoryMarshal.Cast<T, StereoSample>(target);
                    span[0] = source[0].ToStereo();
                }
                else if (typeof(T) == typeof(QuadSample))
                {
                    var span = MemoryMarshal.Cast<T, QuadSample>(target);
                    span[0] = source[0].ToQuad();
                }
                else if (typeof(T) == typeof(Surround51Sample))
                {
                    var span = MemoryMarshal.Cast<T, Surround51Sample>(target);
                    span[0] = source[0].ToSurround51();
                }
                lastSample = source[0];
                sourcePosition++;
                return 1;
            }

            // On this path samples map one-to-one. E.g. position 3, source length 10, target
            // length 4: source becomes samples 3..6, four are copied, position becomes 7 and 4 is
            // returned. lastSample is not updated on this path.
            if (rate.Approximately(1, (float)SAMPLE_POSITION_EPSILON) && approxPos && sourcePosition >= 0)
            {
                if (sourcePosition > 0)
                    source = source.Slice((int)sourcePosition);
                // Both spans are trimmed to the shorter length, so the loops and CopyTo stay in
                // bounds.
                if (target.Length < source.Length)
                    source = source.Slice(0, target.Length);
                else if (target.Length > source.Length)
                    target = target.Slice(0, source.Length);

                if (typeof(S) == typeof(T))
                    source.CopyTo(MemoryMarshal.Cast<T, S>(target));
                else if (typeof(T) == typeof(MonoSample))
                {
                    var span = MemoryMarshal.Cast<T, MonoSample>(target);
                    for (int i = 0; i < source.Length; i++)
                        span[i] = source[i].ToMono();
                }
                else if (typeof(T) == typeof(StereoSample))
                {
                    var span = MemoryMarshal.Cast<T, StereoSample>(target);
                    for (int i = 0; i < source.Length; i++)
                        span[i] = source[i].ToStereo();
                }
                else if (typeof(T) == typeof(QuadSample))
                {
                    var span = MemoryMarshal.Cast<T, QuadSample>(target);
                    for (int i = 0; i < source.Length; i++)
                        span[i] = source[i].ToQuad();
                }
                else if (typeof(T) == typeof(Surround51Sample))
                {
                    var span = MemoryMarshal.Cast<T, Surround51Sample>(target);
                    for (int i = 0; i < source.Length; i++)
                        span[i] = source[i].ToSurround51();
                }
                else
                    throw new Exception("Unsupported target type: " + typeof(T));

                sourcePosition += source.Length;
                return source.Length;
            }
            else
            {
                int slicedOffset = 0;
                // Whole samples before the position are dropped so that indexing below starts near
                // 0. slicedOffset is added back at the end so the position refers to the original
                // source again.
                if (sourcePosition >= 1)
                {
                    var offset = (int)sourcePosition;
                    source = source.Slice(offset);
                    sourcePosition -= offset;
                    slicedOffset = offset;
                }
                int written = 0;

                // A negative position lies between lastSample and source[0]. TransitionSampleBlock
                // produces those samples and advances sourcePosition.
                if (sourcePosition < 0)
                {
                    written = TransitionSampleBlock(target, ref sourcePosition, lastSample, source[0], rate);
                    target = target.Slice(written);
                }

                // max is the source position of the last target sample, and maxFloor is the source
                // length needed to read the pair around it. For max 4.75 the loop reads source[4]
                // and source[5], which needs 6 samples, the ceiling of 5.75.
                double max = ((target.Length - 1) * rate) + sourcePosition;
                int maxFloor = MathX.CeilToInt(max + 1);

                // When source is too short, target is cut. E.g. target 10, rate 0.5, position
                // 0.25: max is 4.75 and 6 samples are needed. With 5 available, removal =
                // ceil((5.75 - 5 + 1e-6) / 0.5) = 2, so 8 samples are written and the last reads
                // at 3.75 from source[3] and source[4].
                if (source.Length < maxFloor)
                {
                    var targetRemoval = MathX.CeilToInt((max + 1 - source.Length + SAMPLE_POSITION_EPSILON) / rate);
                    target = target.Slice(0, target.Length - targetRemoval);
                }

                if (typeof(T) == typeof(S))
                {
                    var span = MemoryMarshal.Cast<T, S>(target);
                    for (int ch = 0; ch < span.Length; ch++)
                    {
                        // Subtracting epsilon before truncating makes a whole position n read
                        // source[n-1] and source[n] at factor 1, so the block's last sample never
                        // needs one past it. Position 0 still truncates to 0.
                        int i = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
                        double offset = sourcePosition - i;
                        S a = source[i];
                        S b = source[i + 1];
                        span[ch] = a.LerpTo(b, (float)offset);
                        sourcePosition += rate;
                    }
                }
                else if (typeof(T) == typeof(MonoSample))
                {
                    var span = MemoryMarshal.Cast<T, MonoSample>(target);
                    for (int ch = 0; ch < span.Length; ch++)
                    {
                        int i = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
                        double offset = sourcePosition - i;
                        S a = source[i];
                        S b = source[i + 1];
                        span[ch] = a.LerpTo(b, (float)offset).ToMono();
                        sourcePosition += rate;
                    }
                }
                else if (typeof(T) == typeof(StereoSample))
                {
                    var span = MemoryMarshal.Cast<T, StereoSample>(target);
                    for (int ch = 0; ch < span.Length; ch++)
                    {
                        int i = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
                        double offset = sourcePosition - i;
                        S a = source[i];
                        S b = source[i + 1];
                        span[ch] = a.LerpTo(b, (float)offset).ToStereo();
                        sourcePosition += rate;
                    }
                }
                else if (typeof(T) == typeof(QuadSample))
                {
                    var span = MemoryMarshal.Cast<T, QuadSample>(target);
                    for (int ch = 0; ch < span.Length; ch++)
                    {
                        int i = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
                        double offset = sourcePosition - i;
                        S a = source[i];
                        S b = source[i + 1];
                        span[ch] = a.LerpTo(b, (float)offset).ToQuad();
                        sourcePosition += rate;
                    }
                }
                else if (typeof(T) == typeof(Surround51Sample))
                {
                    var span = MemoryMarshal.Cast<T, Surround51Sample>(target);
                    for (int ch = 0; ch < span.Length; ch++)
                    {
                        int i = (int)(sourcePosition - SAMPLE_POSITION_EPSILON);
                        double offset = sourcePosition - i;
                        S a = source[i];
                        S b = source[i + 1];
                        span[ch] = a.LerpTo(b, (float)offset).ToSurround51();
                        sourcePosition += rate;
                    }
                }
                else
                    throw new Exception("Unsupported target type: " + typeof(T));

                // The next call interpolates from this sample when its position starts negative.
                lastSample = source[source.Length - 1];
                sourcePosition += slicedOffset;
                // written counts the transition samples made before target was sliced.
                return target.Length + written;
            }
        }

		public static void Multiply<S>(this Span<S> buffer, float gain) where S : unmanaged, IAudioSample<S>
		{
			for (int i = 0; i < buffer.Length; i++)
				buffer[i] = buffer[i].Multiply(gain);
		}

        /// <summary>
        /// Mixes other into buffer element by element. If the lengths differ, ArgumentException is
        /// thrown before any sample changes.
        /// </summary>
        public static void Add<S>(this Span<S> buffer, Span<S> other) where S : unmanaged, IAudioSample<S>
        {
            if (buffer.Length != other.Length)
                throw new ArgumentException("Other buffer must be the same length as the main buffer");
            for (int i = 0; i < buffer.Length; i++)
                buffer[i] = buffer[i].Add(other[i]);
        }
    }
}
