using System.IO;

namespace BaseX;

/// <summary>
/// A 2D boolean keyframe curve animation track
/// </summary>
public class CurveBool2AnimationTrack : CurveAnimationTrack<bool2>, IAnimationTrack<bool2>, IAnimationTrack
{
	/// <summary>
	/// Samples a position on the track
	/// </summary>
	/// <param name="position">Position to sample at</param>
	/// <returns>Sampled bool2</returns>
	/// <exception cref="System.Exception">Invalid interpolation type:" + interpolationType</exception>
	public bool2 Sample(float position)
	{
		// A negative index means the position lies before the first keyframe, so the first
		// keyframe's value is returned.
		int keyframeIndex = this.GetKeyframeIndex(position);

		if (keyframeIndex < 0)
			return this.keyframes[0].value;

		// A per-keyframe interpolation list, when present, overrides the shared mode for this
		// segment.
		KeyframeInterpolation interpolation = this.sharedInterpolation;
		if (this.interpolations is not null)
			interpolation = this.interpolations[keyframeIndex];

		switch (interpolation)
		{
			case KeyframeInterpolation.Hold:
				return this.keyframes[keyframeIndex].value;
			case KeyframeInterpolation.Linear:
				// The last keyframe has no successor, so its value is held.
				if (keyframeIndex == this.FrameCount - 1) 
					return this.keyframes[keyframeIndex].value;

				var linear_k      = this.keyframes[keyframeIndex];
				var linear_next_k = this.keyframes[keyframeIndex + 1];
				// Booleans cannot be blended, so the whole vector switches at the midpoint.
				// Example: keys at times 0 and 2 return the next key's value from time 1 onward.
				return MathX.InverseLerp(linear_k.time, linear_next_k.time, position) >= 0.5f ? linear_next_k.value : linear_k.value;
			default:
				throw new System.Exception("Invalid interpolation type:" + interpolation);
		}
	}

	/// <summary>
	/// Encodes keyframes
	/// </summary>
	/// <param name="bw"><see cref="BinaryWriter"/></param>
	protected override void EncodeKeyframes(BinaryWriter bw)
	{
		// Value is written before time, and DecodeKeyframes reads them in the same order.
		for (int i = 0; i < this.FrameCount; i++)
		{
			Bool2Extensions.Write(bw, this.keyframes[i].value);
			bw.Write(this.keyframes[i].time);
		}
	}

	/// <summary>
	/// Encodes tangents
	/// </summary>
	/// <param name="bw"><see cref="BinaryWriter"/></param>
	protected override void EncodeTangents(BinaryWriter bw)
	{
		// One pair is written per keyframe, left then right, matching DecodeTangents.
		for (int i = 0; i < this.FrameCount; i++)
		{
			Bool2Extensions.Write(bw, this.tangents[i].left);
			Bool2Extensions.Write(bw, this.tangents[i].right);
		}
	}

	/// <summary>
	/// Decodes a set of keyframes from a binary file
	/// </summary>
	/// <param name="br"><see cref="BinaryReader"/></param>
	/// <param name="count">Number of keyframes</param>
	protected override void DecodeKeyframes(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			var value = br.Read2D_Boolean();
			var time  = br.ReadSingle();
			// Keyframes are appended, so existing entries are kept ahead of the decoded ones.
			this.keyframes.Add(new InternKeyframe(value, time));
		}
	}

	/// <summary>
	/// Decodes a set of tangents from a binary file
	/// </summary>
	/// <param name="br"><see cref="BinaryReader"/></param>
	/// <param name="count">Number of tangents</param>
	protected override void DecodeTangents(BinaryReader br, int count)
	{
		for (int i = 0; i < count; i++)
		{
			var left  = br.Read2D_Boolean();
			var right = br.Read2D_Boolean();
			this.tangents.Add(new InternTangents(left, right));
		}
	}
}
