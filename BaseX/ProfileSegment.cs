namespace BaseX;

/// <summary>
/// A segment of a profile builder: places the builder's profile points by its Scale, Rotation
/// and Position. Setting any of them marks the segment for the next Update.
/// </summary>
public class ProfileSegment : SegmentedBuilder<ProfileSegment>.Segment
{
	private float3 _position = float3.Zero;

	private floatQ _rotation = floatQ.Identity;

	private float3 _scale = float3.One;

	public float3 Position { get => _position; set { _position = value; MarkDirty(); } }

	public floatQ Rotation { get => _rotation; set { _rotation = value; MarkDirty(); } }

	public float3 Scale { get => _scale; set { _scale = value; MarkDirty(); } }

	public override float3 GetPoint(int index)
	{
		return _position + _rotation * (((ProfileSegmentedBuilderBase)Builder).GetPoint(index) * _scale);
	}
}
