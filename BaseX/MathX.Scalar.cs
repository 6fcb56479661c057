/*
 * Thin float and double wrappers over MathF and Math, with int, long, uint and ulong forms where
 * integer rules differ. The clamping, interpolation and wrapping helpers are built on one another.
 * Lerp clamps its factor through Clamp01 and LerpUnclamped does not. PingPong folds Repeat taken
 * over twice the length, and InverseLerp undoes Lerp inside [0, 1]. Nothing here keeps state, so
 * calls may come in any order.
 */
using System;
using System.Runtime.CompilerServices;

namespace BaseX;

/// <summary>
/// The scalar overloads that the vector overloads of MathX are built from, and the few helpers
/// that the other MathX files call and none of them declares.
/// </summary>
public static partial class MathX
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Abs(float v) => MathF.Abs(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Abs(double v) => Math.Abs(v);
	/// <summary>
	/// Math.Abs throws OverflowException for int.MinValue, whose positive value does not fit in an
	/// int; the long overload below does the same for long.MinValue.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int Abs(int v) => Math.Abs(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long Abs(long v) => Math.Abs(v);

	/// <summary>
	/// A negative input gives NaN rather than throwing, in both precisions.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Sqrt(float v) => MathF.Sqrt(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Sqrt(double v) => Math.Sqrt(v);

	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Sin(float v) => MathF.Sin(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Sin(double v) => Math.Sin(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Cos(float v) => MathF.Cos(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Cos(double v) => Math.Cos(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Tan(float v) => MathF.Tan(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Tan(double v) => Math.Tan(v);
	/// <summary>
	/// Inputs outside [-1, 1] give NaN, so a dot product of unit vectors is clamped before it
	/// reaches Asin or Acos, as RecalculateNormals does.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Asin(float v) => MathF.Asin(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Asin(double v) => Math.Asin(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Acos(float v) => MathF.Acos(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Acos(double v) => Math.Acos(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Atan(float v) => MathF.Atan(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Atan(double v) => Math.Atan(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Exp(float v) => MathF.Exp(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Exp(double v) => Math.Exp(v);
	/// <summary>
	/// Zero gives negative infinity and negative inputs give NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Log10(float v) => MathF.Log10(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Log10(double v) => Math.Log10(v);

	/// <summary>
	/// NaN fails both comparisons and yields 0, whereas MathF.Sign and Math.Sign throw
	/// ArithmeticException for NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Sign(float v) => v > 0f ? 1f : v < 0f ? -1f : 0f;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Sign(double v) => v > 0.0 ? 1.0 : v < 0.0 ? -1.0 : 0.0;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int Sign(int v) => Math.Sign(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long Sign(long v) => Math.Sign(v);

	/// <summary>
	/// MathF.Round and Math.Round round a midpoint to the even neighbour, so 2.5 gives 2 and 3.5
	/// gives 4; RoundToInt and Snap inherit this.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Round(float v) => MathF.Round(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Round(double v) => Math.Round(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int RoundToInt(float v) => (int)MathF.Round(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int RoundToInt(double v) => (int)Math.Round(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Ceil(float v) => MathF.Ceiling(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Ceil(double v) => Math.Ceiling(v);
	/// <summary>
	/// Ceil moves toward positive infinity and Floor toward negative infinity, so -1.5 gives -1
	/// from CeilToInt and -2 from FloorToInt.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int CeilToInt(float v) => (int)MathF.Ceiling(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int CeilToInt(double v) => (int)Math.Ceiling(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Floor(float v) => MathF.Floor(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Floor(double v) => Math.Floor(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int FloorToInt(float v) => (int)MathF.Floor(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int FloorToInt(double v) => (int)Math.Floor(v);

	/// <summary>
	/// A NaN input fails both comparisons and comes back as NaN, so a NaN factor makes Lerp return
	/// NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Clamp01(float v) => v < 0f ? 0f : v > 1f ? 1f : v;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Clamp01(double v) => v < 0.0 ? 0.0 : v > 1.0 ? 1.0 : v;

	/// <summary>
	/// True when a and b differ by less than one millionth of the larger magnitude, or by less
	/// than epsilon, which decides near zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(float a, float b, float epsilon = APPROXIMATELY_FLOAT_EPSILON) => MathF.Abs(b - a) < MathF.Max(1E-06f * MathF.Max(MathF.Abs(a), MathF.Abs(b)), epsilon);

	/// <summary>
	/// The relative tolerance here is 1e-15 of the larger magnitude, against 1e-6 for float.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(double a, double b, double epsilon = APPROXIMATELY_DOUBLE_EPSILON) => Math.Abs(b - a) < Math.Max(1E-15 * Math.Max(Math.Abs(a), Math.Abs(b)), epsilon);

	/// <summary>
	/// Lerp(10, 20, 1.5) clamps the factor to 1 and returns 20, while LerpUnclamped(10, 20, 1.5)
	/// extrapolates to 25.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Lerp(float from, float to, float lerp) => from + (to - from) * Clamp01(lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Lerp(double from, double to, double lerp) => from + (to - from) * Clamp01(lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float LerpUnclamped(float from, float to, float lerp) => from + (to - from) * lerp;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double LerpUnclamped(double from, double to, double lerp) => from + (to - from) * lerp;

	/// <summary>
	/// The min test comes first, so reversed bounds do not throw: Clamp(5, 10, 0) returns 10.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Clamp(double value, double min, double max) => value < min ? min : value > max ? max : value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long Clamp(long value, long min, long max) => value < min ? min : value > max ? max : value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint Clamp(uint value, uint min, uint max) => value < min ? min : value > max ? max : value;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong Clamp(ulong value, ulong min, ulong max) => value < min ? min : value > max ? max : value;

	/// <summary>
	/// Floor keeps the result in [0, length) for negative input: Repeat(-1, 4) is -1 - floor(-0.25)
	/// * 4 = 3. A zero length gives NaN.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Repeat(float v, float length) => v - MathF.Floor(v / length) * length;
	/// <summary>
	/// The result runs from 0 up to length and back. PingPong(5, 4) takes Repeat(5, 8) = 5 and
	/// returns 4 - |5 - 4| = 3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float PingPong(float v, float length) => length - MathF.Abs(Repeat(v, length * 2) - length);
	/// <summary>
	/// Snap(7, 5) rounds 1.4 to 1 and gives 5. Midpoints round to even, so both 7.5 and 12.5 snap
	/// to 10.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Snap(float v, float increment) => MathF.Round(v / increment) * increment;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Pow(float v, float p) => MathF.Pow(v, p);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Log(float v) => MathF.Log(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Log(float v, float newBase) => MathF.Log(v, newBase);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Atan2(float y, float x) => MathF.Atan2(y, x);
	/// <summary>
	/// Equal endpoints return 0 instead of dividing by zero. InverseLerp(10, 20, 15) gives 0.5, and
	/// values outside the range clamp to 0 or 1.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float InverseLerp(float from, float to, float value) => from == to ? 0f : Clamp01((value - from) / (to - from));
	/// <summary>
	/// Both ends are inclusive and the bounds may come in either order: IsBetween(5, 10, 0) is
	/// true.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool IsBetween(this float value, float from, float to) => from <= to ? value >= from && value <= to : value >= to && value <= from;

	/// <summary>
	/// The double forms use the same formulas as the float forms above.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Repeat(double v, double length) => v - Math.Floor(v / length) * length;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double PingPong(double v, double length) => length - Math.Abs(Repeat(v, length * 2) - length);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Snap(double v, double increment) => Math.Round(v / increment) * increment;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Pow(double v, double p) => Math.Pow(v, p);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Log(double v) => Math.Log(v);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Log(double v, double newBase) => Math.Log(v, newBase);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Atan2(double y, double x) => Math.Atan2(y, x);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static double InverseLerp(double from, double to, double value) => from == to ? 0.0 : Clamp01((value - from) / (to - from));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool IsBetween(this double value, double from, double to) => from <= to ? value >= from && value <= to : value >= to && value <= from;

	/// <summary>
	/// C# % keeps the sign of the dividend, so -1 % 4 is -1 and adding length gives 3, matching the
	/// float Repeat. A zero length throws DivideByZeroException.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int Repeat(int v, int length) { var r = v % length; return r < 0 ? r + length : r; }
	/// <summary>
	/// PingPong(5, 4) takes Repeat(5, 8) = 5, which is not below 4, and returns 8 - 5 = 3.
	/// PingPong(4, 4) returns 4, so length itself is reached as in the float form.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int PingPong(int v, int length) { var r = Repeat(v, length * 2); return r < length ? r : length * 2 - r; }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long Repeat(long v, long length) { var r = v % length; return r < 0 ? r + length : r; }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long PingPong(long v, long length) { var r = Repeat(v, length * 2); return r < length ? r : length * 2 - r; }
	/// <summary>
	/// Unsigned values cannot be negative, so a plain remainder already lies in [0, length).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint Repeat(uint v, uint length) => v % length;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint PingPong(uint v, uint length) { var r = v % (length * 2); return r < length ? r : length * 2 - r; }
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong Repeat(ulong v, ulong length) => v % length;
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong PingPong(ulong v, ulong length) { var r = v % (length * 2); return r < length ? r : length * 2 - r; }

	/// <summary>
	/// Cubic Hermite interpolation from one point to the next, each with its tangent.
	/// </summary>
	public static float CubicLerp(float from, float fromTangent, float to, float toTangent, float lerp)
	{
		// The four Hermite weights give from at lerp 0 and to at lerp 1. At lerp 1, t2 = t3 = 1
		// and the weights are 0, 0, 1 and 0. The tangents are slopes per unit of lerp, and lerp is
		// not clamped.
		float t2 = lerp * lerp;
		float t3 = t2 * lerp;
		return (2 * t3 - 3 * t2 + 1) * from + (t3 - 2 * t2 + lerp) * fromTangent + (-2 * t3 + 3 * t2) * to + (t3 - t2) * toTangent;
	}
	/// <summary>
	/// Same Hermite weights as the float form; lerp 0.5 weights from and to by 0.5 each and the
	/// tangents by 0.125 and -0.125.
	/// </summary>
	public static double CubicLerp(double from, double fromTangent, double to, double toTangent, double lerp)
	{
		double t2 = lerp * lerp;
		double t3 = t2 * lerp;
		return (2 * t3 - 3 * t2 + 1) * from + (t3 - 2 * t2 + lerp) * fromTangent + (-2 * t3 + 3 * t2) * to + (t3 - t2) * toTangent;
	}

	/// <summary>
	/// Returns v unchanged, the one-component case of Any.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Any(bool v) => v;

	/// <summary>
	/// The largest unsigned value that fits in the given number of bits: 8 gives 255.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static ulong MaxValueForBits(int bits) => bits >= 64 ? ulong.MaxValue : (1UL << bits) - 1UL;
}
