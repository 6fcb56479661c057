/*
 * Writes doubleQ keyframes as time and value pairs in keyframe order and reads count pairs back,
 * creating one keyframe per pair and appending it.
 */
using System.IO;

namespace BaseX
{
    /// <summary>
    /// Animation track for doubleQ values
    /// </summary>
    public class DiscreteDoubleQAnimationTrack : DiscreteAnimationTrack<doubleQ>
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
                // ReadDoubleQ must mirror the Write overload used in EncodeElements, or every
                // later pair is misread.
                doubleQ value = br.ReadDoubleQ();
                keyframes.Add(new DiscreteKeyframe<doubleQ>(value, t));
            }
        }
    }
}
