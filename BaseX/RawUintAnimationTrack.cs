/*
 * Stores uint frames at a fixed interval, samples them by linear interpolation between
 * neighbouring frames, and serializes each frame as a four-byte value in frame order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// uint animation track, uses linear interpolation
    /// </summary>
    public class RawUintAnimationTrack : RawAnimationTrack<uint>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public uint Sample(float position)
        {
            GetSampleIndex(position, out var i, out var l);

            uint a = frames[i];
            uint b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // For a = 100, b = 200 and l = 0.5, the float blend is 150, which the cast returns as
            // 150.
            return (uint)(a * (1f - l) + b * l);
        }

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                var e = frames[i];
                // BinaryWriter writes each uint as four little-endian bytes, matching ReadUInt32
                // in DecodeElements.
                bw.Write(e);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var e = br.ReadUInt32();
                frames.Add(e);
            }
        }
    }
}
