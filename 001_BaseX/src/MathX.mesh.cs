namespace BaseX;

public static partial class MathX
{
	public static float Distance(in float3 a, in float3 b) => (a - b).Magnitude;
}
