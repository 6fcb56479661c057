/*
 * Serializes float keyframes as time then value, 8 bytes each. Because both fields are floats,
 * swapping the two reads would not fail but would quietly exchange time and value.
 */
using System.IO;

namespace BaseX
{
    public class DiscreteFloatAnimationTrack : DiscreteAnimationTrack<float>
    {

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                DiscreteKeyframe<float> frame = keyframes[i];
                bw.Write(frame.time);
                bw.Write(frame.value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var time = br.ReadSingle();
                var element = br.ReadSingle();
                keyframes.Add(new DiscreteKeyframe<float>(element, time));
            }
        }
    }
}
