namespace BaseX;

public static partial class MathX
{
	/// <summary>
	/// False for NaN and the infinities.
	/// </summary>
	public static bool IsValid(float value) => float.IsFinite(value);
}
