using System;

namespace BaseX;

/// <summary>
/// A track of an Animation, whatever the type of its values.
/// </summary>
public interface IAnimationTrack
{
	int FrameCount { get; }

	float Duration { get; }

	Type FrameType { get; }

	TrackType TrackType { get; }
}
