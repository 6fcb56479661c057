/*
 * Serializes a curve track of double3x3 matrices: each keyframe is written as matrix then time and
 * each tangent entry as left then right matrix, and decoding reads the same fields in the same
 * order and appends them.
 */
using System.IO;

namespace BaseX {
    public class CurveDouble3x3AnimationTrack : CurveAnimationTrack<double3x3> {
        protected override void EncodeKeyframes(BinaryWriter bw) {
            for(int i = 0; i<FrameCount; i++) {
                bw.Write(keyframes[i].value);
                bw.Write(keyframes[i].time);
            }
        }

        /// <summary>
        /// The loop runs up to FrameCount, so tangents needs at least as many entries as there are
        /// keyframes.
        /// </summary>
        protected override void EncodeTangents(BinaryWriter bw) {
            for (int i = 0; i < FrameCount; i++) {
                bw.Write(tangents[i].left);
                bw.Write(tangents[i].right);
            }
        }

        protected override void DecodeKeyframes(BinaryReader br, int count) {
            for(int i = 0; i<count; i++) {
                keyframes.Add(new InternKeyframe(br.Read3x3MatrixDouble(), br.ReadSingle()));
            }
        }

        protected override void DecodeTangents(BinaryReader br, int count) {
            for(int i = 0; i<count; i++) {
                tangents.Add(new InternTangents(br.Read3x3MatrixDouble(), br.Read3x3MatrixDouble()));
            }
        }
    }
}
