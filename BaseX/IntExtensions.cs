namespace BaseX;

/// <summary>
/// Extension forms of the MathX scalar functions for int.
/// </summary>
public static partial class IntExtensions
{
	public static int Max(this int a, int b) => MathX.Max(a, b);
}
