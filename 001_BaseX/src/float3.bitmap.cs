namespace BaseX;

public readonly partial struct float3
{
	public float2 xy => new float2(x, y);
}
