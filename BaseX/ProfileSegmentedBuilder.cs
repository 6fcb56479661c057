/*
 * Holds a fixed-length array of 3D profile points for a segmented builder, with an evenly spaced
 * parameter step and a lazily cached length.
 */
namespace BaseX;

public class ProfileSegmentedBuilder : ProfileSegmentedBuilderBase
{
	private float3[] _points;

	private float _pointStep;

	private float _circumference = -1f;

	public override int Points => _points.Length;

	public override float PointStep => _pointStep;

	public override float Circumference
	{
		get
		{
			// A negative value marks the cache stale; the sum covers consecutive points only, with
			// no closing segment, so (0,0,0), (1,0,0), (1,1,0) give 2.
			if (_circumference < 0f)
			{
				_circumference = 0f;
				for (int i = 0; i < Points - 1; i++)
				{
					_circumference += MathX.Distance(in _points[i], in _points[i + 1]);
				}
			}
			return _circumference;
		}
	}

	public override float3 GetPoint(int index)
	{
		return _points[index];
	}

	public void SetPoint(int index, in float3 point)
	{
		_points[index] = point;
		_circumference = -1f;
		MarkAllDirty();
	}

	public ProfileSegmentedBuilder(TriangleSubmesh submesh, int points, SegmentedBuilder.Topology topology, SegmentedBuilder.Shading shading = SegmentedBuilder.Shading.Smooth, SegmentedBuilder.Ends ends = SegmentedBuilder.Ends.Open, bool dualSided = false)
		: base(submesh, topology, shading, ends, dualSided)
	{
		_points = new float3[points];
		// Points are spread evenly: 5 points give a step of 0.25.
		_pointStep = 1f / (float)(_points.Length - 1);
		Initialize();
	}
}
