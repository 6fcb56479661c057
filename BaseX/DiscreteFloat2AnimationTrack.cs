/*
 * Serializes float2 keyframes: each is written as its time then its value, and decoding reads
 * count pairs back in that order, appending to keyframes.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for float2 values
    /// </summary>
    public class DiscreteFloat2AnimationTrack : DiscreteAnimationTrack<float2>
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
                float2 value = br.Read2D_Single();
                // Note the argument order: value first, then time, unlike the stream.
                keyframes.Add(new DiscreteKeyframe<float2>(value, t));
            }
        }
    }
}
