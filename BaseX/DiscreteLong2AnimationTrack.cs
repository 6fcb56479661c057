/*
 * Serializes long2 keyframes: each is a float time followed by the value, and decoding reads count
 * pairs back in that order into keyframes.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for long2 values
    /// </summary>
    public class DiscreteLong2AnimationTrack : DiscreteAnimationTrack<long2>
    {
        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < this.FrameCount; i++)
            {
                var kf = keyframes[i];
                bw.Write(kf.time);
                bw.Write(in kf.value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                float t = br.ReadSingle();
                // Must read exactly what the Write overload produced, keeping the following time
                // reads aligned.
                long2 value = br.Read2D_Int64();
                keyframes.Add(new DiscreteKeyframe<long2>(value, t));
            }
        }
    }
}
