/*
 * Serializes short keyframes as a float time followed by a 2-byte short, 6 bytes each;
 * DecodeElements reads count of them in the same order and appends each.
 */
using System.IO;

namespace BaseX
{
    public class DiscreteShortAnimationTrack : DiscreteAnimationTrack<short>
    {

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                DiscreteKeyframe<short> frame = keyframes[i];
                bw.Write(frame.time);
                bw.Write(frame.value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var time = br.ReadSingle();
                var element = br.ReadInt16();
                keyframes.Add(new DiscreteKeyframe<short>(element, time));
            }
        }
    }
}
