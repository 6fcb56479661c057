using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// Members of color that its other files call and none of them declares.
/// </summary>
public readonly partial struct color
{
	public bool Equals(color other) => this == other;

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public color MultiplyRGB(float m) => new color(r * m, g * m, b * m, a);

	public color LerpUnclamped(in color other, float lerp) => MathX.LerpUnclamped(in this, in other, lerp);
}
