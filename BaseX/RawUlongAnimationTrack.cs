/*
 * Stores ulong frames at a fixed interval, samples them by linear interpolation between the frame
 * at the position and the next, and serializes eight bytes per frame in order.
 */
using System.IO;
using System.Linq;

namespace BaseX
{
    /// <summary>
    /// ulong animation track, uses linear interpolation
    /// </summary>
    public class RawUlongAnimationTrack : RawAnimationTrack<ulong>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public ulong Sample(float position)
        {
            GetSampleIndex(position, out var i, out var l);

            ulong a = frames[i];
            ulong b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // The blend is computed in float and truncated by the cast, so a = 1, b = 2, l = 0.75
            // gives 1.75 and returns 1.
            return (ulong)(a * (1f - l) + b * l);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                var e = frames[i];
                // Each ulong is written as eight little-endian bytes, matching ReadUInt64 in
                // DecodeElements.
                bw.Write(e);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var e = br.ReadUInt64();
                frames.Add(e);
            }
        }
    }
}
