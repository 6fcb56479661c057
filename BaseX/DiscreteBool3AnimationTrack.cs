/*
 * Serializes a discrete keyframe track of bool3 values: EncodeElements writes each keyframe as its
 * time followed by its value, and DecodeElements reads the same pairs back in order and appends
 * them to keyframes.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for bool3 values
    /// </summary>
    public class DiscreteBool3AnimationTrack : DiscreteAnimationTrack<bool3>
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
                bool3 value = br.Read3D_Boolean();
                // The stream stores time before value, but the constructor takes the value first.
                keyframes.Add(new DiscreteKeyframe<bool3>(value, t));
            }
        }
    }
}
