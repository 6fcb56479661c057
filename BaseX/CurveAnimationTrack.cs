using System;
using System.Collections.Generic;
using System.IO;

namespace BaseX;

/// <summary>
/// A track of keyframes sorted by time, sampled with the interpolation of the keyframe that starts
/// each segment (or the shared one) and, for Tangent, the keyframes' left and right tangents.
/// </summary>
public abstract class CurveAnimationTrack<T> : AnimationTrack
{
	public readonly struct InternKeyframe
	{
		public readonly T value;
		public readonly float time;

		public InternKeyframe(T value, float time)
		{
			this.value = value;
			this.time = time;
		}
	}

	public readonly struct InternTangents
	{
		public readonly T left;
		public readonly T right;

		public InternTangents(T left, T right)
		{
			this.left = left;
			this.right = right;
		}
	}

	protected readonly List<InternKeyframe> keyframes = new List<InternKeyframe>();

	/// <summary>
	/// One pair per keyframe: zero pairs are made on first use while no keyframe has tangents.
	/// </summary>
	protected List<InternTangents> tangents
	{
		get => tangentList ??= new List<InternTangents>(new InternTangents[FrameCount]);
		set => tangentList = value;
	}

	private List<InternTangents> tangentList;

	/// <summary>
	/// One interpolation per keyframe, or null while all keyframes use sharedInterpolation.
	/// </summary>
	protected List<KeyframeInterpolation> interpolations;

	protected KeyframeInterpolation sharedInterpolation;

	public override int FrameCount => keyframes.Count;

	public override float Duration => FrameCount == 0 ? 0 : keyframes[FrameCount - 1].time;

	public override Type FrameType => typeof(T);

	public override TrackType TrackType => TrackType.Curve;

	public KeyframeInterpolation SharedInterpolation
	{
		get => sharedInterpolation;
		set
		{
			Animation.CheckModification();
			sharedInterpolation = value;
		}
	}

	/// <summary>
	/// Returns the index of the last keyframe at or before the given time, or -1 if there is none.
	/// For times 0, 1 and 2, a time of 1 gives 1 and a time of 5 gives 2.
	/// </summary>
	public int GetKeyframeIndex(float time)
	{
		int low = 0, high = FrameCount - 1, index = -1;
		while (low <= high)
		{
			int mid = (low + high) >> 1;
			if (keyframes[mid].time <= time)
			{
				index = mid;
				low = mid + 1;
			}
			else
				high = mid - 1;
		}
		return index;
	}

	/// <summary>
	/// Inserts a keyframe after those at or before its time and returns its index. It takes the
	/// shared interpolation and zero tangents until they are set.
	/// </summary>
	public int InsertKeyFrame(T value, float time)
	{
		Animation.CheckModification();
		int index = GetKeyframeIndex(time) + 1;
		keyframes.Insert(index, new InternKeyframe(value, time));
		tangentList?.Insert(index, default);
		interpolations?.Insert(index, sharedInterpolation);
		return index;
	}

	public void SetTangents(int index, T left, T right)
	{
		Animation.CheckModification();
		tangents[index] = new InternTangents(left, right);
	}

	public void SetInterpolation(int index, KeyframeInterpolation interpolation)
	{
		Animation.CheckModification();
		if (interpolations == null)
		{
			interpolations = new List<KeyframeInterpolation>(FrameCount);
			for (int i = 0; i < FrameCount; i++)
				interpolations.Add(sharedInterpolation);
		}
		interpolations[index] = interpolation;
	}

	/// <summary>
	/// Samples the curve for types without a Sample of their own. Before the first keyframe and
	/// past the last one the nearest keyframe's value is held.
	/// </summary>
	public T Sample(float position)
	{
		int keyframeIndex = GetKeyframeIndex(position);
		if (keyframeIndex < 0)
			return keyframes[0].value;

		KeyframeInterpolation interpolation = sharedInterpolation;
		if (interpolations != null)
			interpolation = interpolations[keyframeIndex];

		if (interpolation == KeyframeInterpolation.Hold || keyframeIndex == FrameCount - 1)
			return keyframes[keyframeIndex].value;

		var k = keyframes[keyframeIndex];
		var next_k = keyframes[keyframeIndex + 1];
		float lerp = MathX.InverseLerp(k.time, next_k.time, position);
		switch (interpolation)
		{
			case KeyframeInterpolation.Linear:
				return Coder<T>.Lerp(k.value, next_k.value, lerp);
			case KeyframeInterpolation.Tangent:
				// The same blend as the float track: each end, pushed along its tangent, is
				// weighted by its own lerp factor.
				float salientLerp = 1f - lerp;
				var a = Coder<T>.Scale(Coder<T>.Add(k.value, Coder<T>.Scale(tangents[keyframeIndex].right, (position - k.time) * salientLerp)), salientLerp);
				var b = Coder<T>.Scale(Coder<T>.Add(next_k.value, Coder<T>.Scale(tangents[keyframeIndex + 1].left, (next_k.time - position) * lerp)), lerp);
				return Coder<T>.Add(a, b);
			default:
				throw new Exception("Invalid interpolation type:" + interpolation);
		}
	}

	/// <summary>
	/// Writes the keyframe count, the shared interpolation, the per-keyframe interpolations and
	/// whether tangents follow, then the keyframes and the tangents.
	/// </summary>
	internal override void Encode(BinaryWriter bw)
	{
		base.Encode(bw);
		bw.Write7BitEncoded((ulong)FrameCount);
		bw.Write((byte)sharedInterpolation);
		bw.Write(interpolations != null);
		if (interpolations != null)
			foreach (var interpolation in interpolations)
				bw.Write((byte)interpolation);
		bw.Write(tangentList != null);
		EncodeKeyframes(bw);
		if (tangentList != null)
			EncodeTangents(bw);
	}

	internal override void Decode(BinaryReader br)
	{
		base.Decode(br);
		var encodedCount = br.Read7BitEncoded();
		if (encodedCount > int.MaxValue)
			throw new InvalidDataException("Invalid keyframe count: " + encodedCount);
		int count = (int)encodedCount;
		sharedInterpolation = (KeyframeInterpolation)br.ReadByte();
		if (br.ReadBoolean())
		{
			interpolations = new List<KeyframeInterpolation>();
			for (int i = 0; i < count; i++)
				interpolations.Add((KeyframeInterpolation)br.ReadByte());
		}
		bool hasTangents = br.ReadBoolean();
		DecodeKeyframes(br, count);
		if (hasTangents)
		{
			tangents = new List<InternTangents>();
			DecodeTangents(br, count);
		}
	}

	protected abstract void EncodeKeyframes(BinaryWriter bw);

	protected abstract void EncodeTangents(BinaryWriter bw);

	protected abstract void DecodeKeyframes(BinaryReader br, int count);

	protected abstract void DecodeTangents(BinaryReader br, int count);
}
