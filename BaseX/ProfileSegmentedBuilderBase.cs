using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// Holds the topology, shading, end and dual-sided options a profile builder is created with and
/// reports them through the SegmentedBuilder overrides; they are set only in the constructor, so
/// they stay fixed. Subclasses supply the points and the circumference.
/// </summary>
public abstract class ProfileSegmentedBuilderBase : SegmentedBuilder<ProfileSegment>
{
	private bool _dualSided;

	private SegmentedBuilder.Shading _shading;

	private SegmentedBuilder.Ends _ends;

	private SegmentedBuilder.Topology _topology;

	public override bool DualSided => _dualSided;
	public override SegmentedBuilder.Shading ShadingType => _shading;
	public override SegmentedBuilder.Ends EndsType => _ends;
	public override SegmentedBuilder.Topology TopologyType => _topology;

	public ProfileSegmentedBuilderBase(TriangleSubmesh submesh, SegmentedBuilder.Topology topology, SegmentedBuilder.Shading shading = SegmentedBuilder.Shading.Smooth, SegmentedBuilder.Ends ends = SegmentedBuilder.Ends.Open, bool dualSided = false)
		: base(submesh)
	{
		_shading = shading;
		_ends = ends;
		_dualSided = dualSided;
		_topology = topology;
	}

	public abstract float3 GetPoint(int index);

	public abstract float Circumference { get; }
}
