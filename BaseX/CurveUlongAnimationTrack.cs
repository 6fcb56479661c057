using System.IO;

namespace BaseX
{
	/// <summary>
	/// An unsigned long keyframe curve animation track
	/// </summary>
	public class CurveUlongAnimationTrack : CurveAnimationTrack<ulong>, IAnimationTrack<ulong>, IAnimationTrack
	{
		/// <summary>
		/// Samples a position on the track
		/// </summary>
		/// <param name="position">Position to sample at</param>
		/// <returns>Sampled unsigned long</returns>
		/// <exception cref="System.Exception">Invalid interpolation type:" + interpolationType</exception>
		public ulong Sample(float position)
		{
			// A negative index means the position lies before the first keyframe, so the first
			// keyframe's value is returned unchanged.
			int keyframeIndex = GetKeyframeIndex(position);

			if (keyframeIndex < 0)
				return keyframes[0].value;

			// A per-keyframe interpolation list, when present, overrides the shared mode for the
			// segment starting at this keyframe.
			KeyframeInterpolation interpolation = this.sharedInterpolation;
			if (interpolations != null)
				interpolation = interpolations[keyframeIndex];

			switch (interpolation)
			{
				case KeyframeInterpolation.Hold:
					return keyframes[keyframeIndex].value;
				case KeyframeInterpolation.Linear:
					// The last keyframe has no following keyframe to blend toward, so its value is
					// held.
					if (keyframeIndex == this.FrameCount - 1) return keyframes[keyframeIndex].value;
					var linear_k = keyframes[keyframeIndex];
					var linear_next_k = keyframes[keyframeIndex + 1];
					return MathX.Lerp(linear_k.value, linear_next_k.value, MathX.InverseLerp(linear_k.time, linear_next_k.time, position));
				case KeyframeInterpolation.Tangent:
					if (keyframeIndex == this.FrameCount - 1) return keyframes[keyframeIndex].value;
					var k = keyframes[keyframeIndex];
					var next_k = keyframes[keyframeIndex + 1];
					// The segment uses the outgoing (right) tangent of its start keyframe and the
					// incoming (left) tangent of its end keyframe.
					ulong right = tangents[keyframeIndex].right;
					ulong left = tangents[keyframeIndex + 1].left;

					float lerp = (float)MathX.InverseLerp(k.time, next_k.time, position);
					float salientLerp = 1.0f - lerp;

					// Value and tangent are converted to float, so values above 2^24 are rounded
					// to the nearest float. Example: keys 10 at time 0 and 20 at time 1, sampled
					// at 0.5 with zero tangents, give a = 5 and b = 10, so the result is 15.
					float a = ((float)k.value + ((float)right * (position - k.time) * salientLerp)) * salientLerp;
					float b = ((float)next_k.value + ((float)left * (next_k.time - position) * lerp)) * lerp;

					// The cast truncates toward zero, so 15.9 becomes 15.
					return (ulong)(a + b);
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
			// Value is written before time. The decoders read in this same order, so the two must
			// change together.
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
			// One tangent pair is written per keyframe, left before right, matching the read order
			// in DecodeTangents.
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
				var value = br.ReadUInt64();
				var time = br.ReadSingle();
				// Keyframes are appended, so any keyframes already in the list are kept ahead of
				// the decoded ones.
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
				var left = br.ReadUInt64();
				var right = br.ReadUInt64();
				this.tangents.Add(new InternTangents(left, right));
			}
		}
	}
}
