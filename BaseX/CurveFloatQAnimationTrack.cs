/*
 * Serializes a floatQ curve track: keyframes are written as value then time, tangents as a left
 * then right value per keyframe, and the decode methods read those fields back in that order.
 */
using System.IO;

namespace BaseX {
    public class CurveFloatQAnimationTrack : CurveAnimationTrack<floatQ> {
        protected override void EncodeKeyframes(BinaryWriter bw) {
            for(int i = 0; i<FrameCount; i++) {
                bw.Write(keyframes[i].value);
                bw.Write(keyframes[i].time);
            }
        }

        protected override void EncodeTangents(BinaryWriter bw) {
            for (int i = 0; i < FrameCount; i++) {
                bw.Write(tangents[i].left);
                bw.Write(tangents[i].right);
            }
        }

        protected override void DecodeKeyframes(BinaryReader br, int count) {
            for(int i = 0; i<count; i++) {
                // The value is read before the time because arguments are evaluated left to right,
                // which keeps the reads aligned with EncodeKeyframes.
                keyframes.Add(new InternKeyframe(br.ReadSingleQ(), br.ReadSingle()));
            }
        }

        protected override void DecodeTangents(BinaryReader br, int count) {
            for(int i = 0; i<count; i++) {
                tangents.Add(new InternTangents(br.ReadSingleQ(), br.ReadSingleQ()));
            }
        }
    }
}
