/*
 * Serializes floatQ keyframes as time and value pairs in list order; DecodeElements reads count
 * pairs and appends a keyframe for each.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for floatQ values
    /// </summary>
    public class DiscreteFloatQAnimationTrack : DiscreteAnimationTrack<floatQ>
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
                // ReadSingleQ must mirror the Write overload in EncodeElements, or every later
                // pair is misread.
                floatQ value = br.ReadSingleQ();
                keyframes.Add(new DiscreteKeyframe<floatQ>(value, t));
            }
        }
    }
}
