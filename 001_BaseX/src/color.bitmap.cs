namespace BaseX;

public readonly partial struct color
{
	public color LerpUnclamped(in color other, float lerp) => MathX.LerpUnclamped(in this, in other, lerp);
}
