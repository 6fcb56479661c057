using System.IO;

namespace BaseX
{
	/// <summary>
	/// A float keyframe curve animation track
	/// </summary>
	public class CurveFloatAnimationTrack : CurveAnimationTrack<float>, IAnimationTrack<float>, IAnimationTrack
	{
		/// <summary>
		/// Samples a position on the track
		/// </summary>
		/// <param name="position">Position to sample at</param>
		/// <returns>Sampled float</returns>
		/// <exception cref="System.Exception">Invalid interpolation type:" + interpolationType</exception>
		public float Sample(float position)
		{
			// A negative index means the position lies before the first keyframe, so the first
			// keyframe's value is returned.
			int keyframeIndex = GetKeyframeIndex(position);

			if (keyframeIndex < 0)
				return keyframes[0].value;

			// A per-keyframe interpolation list, when present, overrides the shared mode for this
			// segment.
			KeyframeInterpolation interpolation = this.sharedInterpolation;
			if (interpolations != null)
				interpolation = interpolations[keyframeIndex];

			switch (interpolation)
			{
				case KeyframeInterpolation.Hold:
					return keyframes[keyframeIndex].value;
				case KeyframeInterpolation.Linear:
					// The last keyframe has no successor to blend toward, so its value is held.
					if (keyframeIndex == this.FrameCount - 1) return keyframes[keyframeIndex].value;
					var linear_k = keyframes[keyframeIndex];
					var linear_next_k = keyframes[keyframeIndex + 1];
					return MathX.Lerp(linear_k.value, linear_next_k.value, MathX.InverseLerp(linear_k.time, linear_next_k.time, position));
				case KeyframeInterpolation.Tangent:
					if (keyframeIndex == this.FrameCount - 1) return keyframes[keyframeIndex].value;
					var k = keyframes[keyframeIndex];
					var next_k = keyframes[keyframeIndex + 1];
					// The start key's right tangent and the end key's left tangent shape this
					// segment.
					float right = tangents[keyframeIndex].right;
					float left = tangents[keyframeIndex + 1].left;

					float lerp = (float)MathX.InverseLerp(k.time, next_k.time, position);
					float salientLerp = 1.0f - lerp;

					// Each end is weighted by its own lerp factor. Example: keys 10 and 20 at
					// times 0 and 1 with right tangent 4, sampled at 0.5, give a = 5.5 and b = 10,
					// so the result is 15.5.
					float a = (float)(k.value + (right * (position - k.time) * salientLerp)) * salientLerp;
					float b = (float)(next_k.value + (left * (next_k.time - position) * lerp)) * lerp;

					return a + b;
				default:
					throw new System.Exception("Invalid interpolation type:" + interpolation);
			}
		}

		/// <summary>
		/// Encodes keyframes
		/// </summary>
		/// <param name="bw"><see cref="T:System.IO.BinaryWriter"/></param>
		protected override void EncodeKeyframes(BinaryWriter bw)
		{
			// Value is written before time, and DecodeKeyframes reads them in the same order.
			for (int i = 0; i < this.FrameCount; i++)
			{
				bw.Write(keyframes[i].value);
				bw.Write(keyframes[i].time);
			}
		}

		/// <summary>
		/// Encodes tangents
		/// </summary>
		/// <param name="bw"><see cref="T:System.IO.BinaryWriter"/></param>
		protected override void EncodeTangents(BinaryWriter bw)
		{
			// One pair is written per keyframe, left then right, matching DecodeTangents.
			for (int i = 0; i < this.FrameCount; i++)
			{
				bw.Write(tangents[i].left);
				bw.Write(tangents[i].right);
			}
		}

		/// <summary>
		/// Decodes a set of keyframes from a binary file
		/// </summary>
		/// <param name="br"><see cref="T:System.IO.BinaryReader"/></param>
		/// <param name="count">Number of keyframes</param>
		protected override void DecodeKeyframes(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				var value = br.ReadSingle();
				var time = br.ReadSingle();
				// Keyframes are appended, so existing entries are kept ahead of the decoded ones.
				this.keyframes.Add(new InternKeyframe(value, time));
			}
		}

		/// <summary>
		/// Decodes a set of tangents from a binary file
		/// </summary>
		/// <param name="br"><see cref="T:System.IO.BinaryReader"/></param>
		/// <param name="count">Number of tangents</param>
		protected override void DecodeTangents(BinaryReader br, int count)
		{
			for (int i = 0; i < count; i++)
			{
				var left = br.ReadSingle();
				var right = br.ReadSingle();
				this.tangents.Add(new InternTangents(left, right));
			}
		}
	}
}
