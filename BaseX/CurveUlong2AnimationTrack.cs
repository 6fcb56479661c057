using System.IO;

namespace BaseX;

/// <summary>
/// A 2D unsigned long integer keyframe curve animation track
/// </summary>
public class CurveUlong2AnimationTrack : CurveAnimationTrack<ulong2>, IAnimationTrack<ulong2>, IAnimationTrack
{
	/// <summary>
	/// Encodes keyframes
	/// </summary>
	/// <param name="bw"><see cref="BinaryWriter"/></param>
	protected override void EncodeKeyframes(BinaryWriter bw)
	{
		// Value is written before time. DecodeKeyframes reads the same order, so both must change
		// together.
		for (int i = 0; i < this.FrameCount; i++)
		{
			Ulong2Extensions.Write(bw, this.keyframes[i].value);
			bw.Write(this.keyframes[i].time);
		}
	}

	/// <summary>
	/// Encodes tangents
	/// </summary>
	/// <param name="bw"><see cref="BinaryWriter"/></param>
	protected override void EncodeTangents(BinaryWriter bw)
	{
		// One pair is written per keyframe, left then right, matching the read order in
		// DecodeTangents.
		for (int i = 0; i < this.FrameCount; i++)
		{
			Ulong2Extensions.Write(bw, this.tangents[i].left);
			Ulong2Extensions.Write(bw, this.tangents[i].right);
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
			var value = br.Read2D_UInt64();
			var time  = br.ReadSingle();
			// Keyframes are appended, so any keyframes already in the list are kept ahead of the
			// decoded ones.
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
			var left  = br.Read2D_UInt64();
			var right = br.Read2D_UInt64();
			this.tangents.Add(new InternTangents(left, right));
		}
	}
}
