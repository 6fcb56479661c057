/*
 * Serializes a discrete bool4 keyframe track as time and value pairs in keyframe order;
 * DecodeElements must read exactly the pairs EncodeElements wrote, so both loops keep the same
 * field order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for bool4 values
    /// </summary>
    public class DiscreteBool4AnimationTrack : DiscreteAnimationTrack<bool4>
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
                bool4 value = br.Read4D_Boolean();
                // Frames are appended, so any keyframes already in the list stay ahead of the
                // decoded ones.
                keyframes.Add(new DiscreteKeyframe<bool4>(value, t));
            }
        }
    }
}
