/*
 * Encodes uint4 keyframes as a float time followed by the value and decodes count such pairs,
 * appending each to keyframes in stream order.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for uint4 values
    /// </summary>
    public class DiscreteUint4AnimationTrack : DiscreteAnimationTrack<uint4>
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
                // Must consume exactly what the matching Write overload emitted, so the next time
                // read lines up.
                uint4 value = br.Read4D_UInt32();
                keyframes.Add(new DiscreteKeyframe<uint4>(value, t));
            }
        }
    }
}
