namespace BaseX;

public abstract partial class EdgeBlockBuilder
{
	/// <summary>
	/// Sets each point's normal to the outward bisector of its two edges, for points going round
	/// clockwise. With UniformWidthNormals it is lengthened so that moving along it by w moves
	/// both edges out by w.
	/// </summary>
	private void CalculatePointNormals()
	{
		for (int i = 0; i < points.Count; i++)
		{
			float2 previous = points[(i + points.Count - 1) % points.Count].Position;
			float2 next = points[(i + 1) % points.Count].Position;
			float2 toNext = EdgeNormal(points[i].Position, next);
			float2 normal = (EdgeNormal(previous, points[i].Position) + toNext).Normalized;
			if (UniformWidthNormals)
			{
				normal /= MathX.Dot(normal, toNext);
			}
			points[i].Normal = normal;
		}
	}

	private static float2 EdgeNormal(float2 from, float2 to)
	{
		float2 direction = (to - from).Normalized;
		return new float2(0f - direction.y, direction.x);
	}
}
