/*
 * Stores bool frames at a fixed interval and samples them as steps, choosing the frame at the
 * position or the next one, and writes or reads one bool per frame.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// bool animation track, piecewise constant
    /// </summary>
    public class RawBoolAnimationTrack : RawAnimationTrack<bool>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public bool Sample(float position)
        {
            // For example, Interval 0.1 and position 0.26 give i = 2 and l of about 0.6, so
            // frames[3] is returned.
            GetSampleIndex(position, out var i, out var l);

            bool a = frames[i];
            bool b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // A NaN l fails this comparison and so also returns a.
            if (!(l >= .5f)) return a;
            return b;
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
                var e = br.ReadBoolean();
                frames.Add(e);
            }
        }
    }
}
