/*
 * Encodes double2x2 keyframes as time and matrix pairs in keyframe order and decodes count such
 * pairs, appending each to the keyframe list.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for double2x2 values
    /// </summary>
    public class DiscreteDouble2x2AnimationTrack : DiscreteAnimationTrack<double2x2>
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
                // This must consume exactly what the matching Write overload emitted, or the next
                // time read is misaligned.
                double2x2 value = br.Read2x2MatrixDouble();
                keyframes.Add(new DiscreteKeyframe<double2x2>(value, t));
            }
        }
    }
}
