namespace BaseX;

/// <summary>
/// An axis-aligned box from its lowest corner min to its highest corner max. An empty box has min
/// at float.MaxValue and max at float.MinValue.
/// </summary>
public struct BoundingBox
{
	[System.Text.Json.Serialization.JsonInclude]
	public float3 min;
	[System.Text.Json.Serialization.JsonInclude]
	public float3 max;

	public BoundingBox(in float3 min, in float3 max)
	{
		this.min = min;
		this.max = max;
	}
}
