namespace BaseX;

/// <summary>
/// Extension forms of the MathX scalar functions for double.
/// </summary>
public static partial class DoubleExtensions
{
	public static bool Approximately(this double a, double b, double epsilon = MathX.APPROXIMATELY_DOUBLE_EPSILON) => MathX.Approximately(a, b, epsilon);

	public static double Repeat(this double v, double length) => MathX.Repeat(v, length);

	public static int CeilToInt(this double v) => MathX.CeilToInt(v);

	public static double Round(this double v) => MathX.Round(v);
}
