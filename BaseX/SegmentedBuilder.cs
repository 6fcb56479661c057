namespace BaseX;

/// <summary>
/// Settings shared by the segmented builders.
/// </summary>
public static class SegmentedBuilder
{
	/// <summary>
	/// Whether the profile's last point joins back to its first.
	/// </summary>
	public enum Topology
	{
		Open,
		Closed
	}

	/// <summary>
	/// Flat gives every profile edge its own vertices, so the edges show as facets.
	/// </summary>
	public enum Shading
	{
		Smooth,
		Flat
	}

	/// <summary>
	/// Capped closes the first and last segment with a fan over the profile.
	/// </summary>
	public enum Ends
	{
		Open,
		Capped
	}
}
