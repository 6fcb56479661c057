/*
 * Serializes uint3 keyframes as time and value pairs in keyframe order; DecodeElements reads count
 * pairs and appends a keyframe for each.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for uint3 values
    /// </summary>
    public class DiscreteUint3AnimationTrack : DiscreteAnimationTrack<uint3>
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
                uint3 value = br.Read3D_UInt32();
                // Argument order is value then time, unlike the stream layout.
                keyframes.Add(new DiscreteKeyframe<uint3>(value, t));
            }
        }
    }
}
