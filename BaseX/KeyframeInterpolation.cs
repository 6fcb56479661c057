namespace BaseX;

/// <summary>
/// How a curve track moves from a keyframe to the next: holds it, blends linearly, or follows the
/// keyframes' tangents.
/// </summary>
public enum KeyframeInterpolation : byte
{
	Hold,
	Linear,
	Tangent
}
