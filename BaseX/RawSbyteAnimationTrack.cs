/*
 * Stores sbyte frames at a fixed interval, blends linearly between the frame at the sampled
 * position and the next, and serializes one signed byte per frame in order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// sbyte animation track, uses linear interpolation
    /// </summary>
    public class RawSbyteAnimationTrack : RawAnimationTrack<sbyte>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public sbyte Sample(float position)
        {
            GetSampleIndex(position, out var i, out float l);

            sbyte a = frames[i];
            sbyte b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // The cast truncates toward zero: a = -10, b = -20, l = 0.25 gives -12.5, which
            // returns -12.
            return (sbyte)(a * (1f - l) + b * l);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                var e = frames[i];
                bw.Write(e);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var e = br.ReadSByte();
                frames.Add(e);
            }
        }
    }
}
