namespace BaseX;

/// <summary>
/// How a track stores its values: evenly spaced raw frames, keyframes that step, or keyframes on a
/// curve.
/// </summary>
public enum TrackType : byte
{
	Raw,
	Discrete,
	Curve
}
