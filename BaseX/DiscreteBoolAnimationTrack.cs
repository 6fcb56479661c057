/*
 * Serializes bool keyframes as a float time then the value, which BinaryWriter stores in one byte,
 * so each keyframe takes 5 bytes; DecodeElements reads count keyframes back in the same order.
 */
using System.IO;

namespace BaseX
{
    public class DiscreteBoolAnimationTrack : DiscreteAnimationTrack<bool> {

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                DiscreteKeyframe<bool> frame = keyframes[i];
                bw.Write(frame.time);
                bw.Write(frame.value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var time = br.ReadSingle();
                var element = br.ReadBoolean();
                keyframes.Add(new DiscreteKeyframe<bool>(element, time));
            }
        }
    }
}
