/*
 * Writes each float4x4 keyframe as its time followed by its matrix and reads count such pairs back
 * in order, appending one keyframe per pair.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for float4x4 values
    /// </summary>
    public class DiscreteFloat4x4AnimationTrack : DiscreteAnimationTrack<float4x4>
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
                // Must consume exactly what the matching Write overload emitted, so the next
                // ReadSingle starts on a time.
                float4x4 value = br.Read4x4MatrixSingle();
                keyframes.Add(new DiscreteKeyframe<float4x4>(value, t));
            }
        }
    }
}
