/*
 * Encodes float2x2 keyframes as time and matrix pairs in list order and decodes count such pairs,
 * appending one keyframe per pair to the existing list.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for float2x2 values
    /// </summary>
    public class DiscreteFloat2x2AnimationTrack : DiscreteAnimationTrack<float2x2>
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
                // Must consume exactly the bytes the Write overload produced, keeping following
                // time reads aligned.
                float2x2 value = br.Read2x2MatrixSingle();
                keyframes.Add(new DiscreteKeyframe<float2x2>(value, t));
            }
        }
    }
}
