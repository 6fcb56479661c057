/*
 * Serializes double4 keyframes as time and value pairs in list order; DecodeElements reads count
 * pairs and appends them, leaving any existing keyframes in place.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for double4 values
    /// </summary>
    public class DiscreteDouble4AnimationTrack : DiscreteAnimationTrack<double4>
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
                // Time is read first because EncodeElements writes it before the value.
                float t = br.ReadSingle();
                double4 value = br.Read4D_Double();
                keyframes.Add(new DiscreteKeyframe<double4>(value, t));
            }
        }
    }
}
