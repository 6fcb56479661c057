using System;
using System.IO;

namespace BaseX;

/// <summary>
/// Base of all animation tracks. A track belongs to the Animation that made it, which is asked
/// before every change.
/// </summary>
public abstract class AnimationTrack : IAnimationTrack
{
	public Animation Animation { get; internal set; }

	public abstract int FrameCount { get; }

	public abstract float Duration { get; }

	public abstract Type FrameType { get; }

	public abstract TrackType TrackType { get; }

	/// <summary>
	/// The base holds no data of its own, so it writes nothing; the tracks write their frames after
	/// calling it.
	/// </summary>
	internal virtual void Encode(BinaryWriter bw)
	{
	}

	internal virtual void Decode(BinaryReader br)
	{
	}
}
