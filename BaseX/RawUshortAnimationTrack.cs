/*
 * Stores ushort frames at a fixed interval, samples them by linear interpolation between
 * neighbouring frames, and serializes each frame as two bytes in frame order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// ushort animation track, uses linear interpolation
    /// </summary>
    public class RawUshortAnimationTrack : RawAnimationTrack<ushort>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public ushort Sample(float position)
        {
            GetSampleIndex(position, out var i, out var l);

            ushort a = frames[i];
            ushort b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // The float blend is truncated by the cast: a = 0, b = 3, l = 0.5 gives 1.5, which
            // returns 1.
            return (ushort)(a * (1f - l) + b * l);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                var e = frames[i];
                // Each ushort is written as two little-endian bytes, matching ReadUInt16 in
                // DecodeElements.
                bw.Write(e);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var e = br.ReadUInt16();
                frames.Add(e);
            }
        }
    }
}
