/*
 * Stores byte frames at a fixed interval, samples them by linear interpolation between the frame
 * at the position and the next one, and serializes one byte per frame in order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// byte animation track, uses linear interpolation
    /// </summary>
    public class RawByteAnimationTrack : RawAnimationTrack<byte>
    {
        /// <summary>
        /// Samples the animation track
        /// </summary>
        public byte Sample(float position)
        {
            GetSampleIndex(position, out var i, out var l);

            byte a = frames[i];
            byte b = frames[MathX.Min(i + 1, FrameCount - 1)];

            // The blend is computed in float and the cast truncates: a = 10, b = 20, l = 0.25
            // gives 12.5, which returns 12.
            return (byte)(a * (1f - l) + b * l);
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
                var e = br.ReadByte();
                frames.Add(e);
            }
        }
    }
}
