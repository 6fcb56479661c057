/*
 * Serializes string keyframes as a float time then the string, written with WriteNullable and read
 * with ReadNullableString; the two must stay paired because strings vary in length, and keyframes
 * decode in write order.
 */
using System.IO;

namespace BaseX
{
    public class DiscreteStringAnimationTrack : DiscreteAnimationTrack<string>
    {

        protected override void EncodeElements(BinaryWriter bw)
        {
            for (int i = 0; i < FrameCount; i++)
            {
                DiscreteKeyframe<string> frame = keyframes[i];
                bw.Write(frame.time);
                bw.WriteNullable(frame.value);
            }
        }

        protected override void DecodeElements(BinaryReader br, int count)
        {
            for (int i = 0; i < count; i++)
            {
                var time = br.ReadSingle();
                var element = br.ReadNullableString();
                keyframes.Add(new DiscreteKeyframe<string>(element, time));
            }
        }
    }
}
