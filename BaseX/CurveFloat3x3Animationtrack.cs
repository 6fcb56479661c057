/*
 * Serializes a curve track of float3x3 matrices: keyframes are written as matrix then time,
 * tangents as a left then right matrix per keyframe, and decoding reads them in the same order.
 */
using System.IO;

namespace BaseX {
    public class CurveFloat3x3AnimationTrack : CurveAnimationTrack<float3x3> {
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
                // The matrix is read before the time because arguments are evaluated left to
                // right, which is the same order EncodeKeyframes writes them.
                keyframes.Add(new InternKeyframe(br.Read3x3MatrixSingle(), br.ReadSingle()));
            }
        }

        protected override void DecodeTangents(BinaryReader br, int count) {
            for(int i = 0; i<count; i++) {
                tangents.Add(new InternTangents(br.Read3x3MatrixSingle(), br.Read3x3MatrixSingle()));
            }
        }
    }
}
