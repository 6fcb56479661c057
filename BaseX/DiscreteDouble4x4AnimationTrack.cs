/*
 * Encodes double4x4 keyframes as a time followed by a matrix for each keyframe and decodes count
 * such pairs in the same order, appending them to keyframes.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for double4x4 values
    /// </summary>
    public class DiscreteDouble4x4AnimationTrack : DiscreteAnimationTrack<double4x4>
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
                // Must consume exactly what the matching Write overload emitted so the next time
                // read lines up.
                double4x4 value = br.Read4x4MatrixDouble();
                keyframes.Add(new DiscreteKeyframe<double4x4>(value, t));
            }
        }
    }
}
