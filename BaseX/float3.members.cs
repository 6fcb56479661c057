/*
 * Extends float3 with a validity check, implicit conversions to and from System.Numerics.Vector3,
 * and an xy swizzle.
 */
using System.Numerics;

namespace BaseX;

public readonly partial struct float3
{
	public bool IsValid() => MathX.IsValid(x) && MathX.IsValid(y) && MathX.IsValid(z);

	public static implicit operator Vector3(float3 v) => new Vector3(v.x, v.y, v.z);

	public static implicit operator float3(Vector3 v) => new float3(v.X, v.Y, v.Z);

	public float2 xy => new float2(x, y);
}
