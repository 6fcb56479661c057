/*
 * Lifts MathX's scalar double helpers to three-component double3 values, and adds one float3
 * interpolation helper. Most methods unpack x, y and z, call the MathX method of the same name
 * once per component, and pack the results into a new double3, or into an int3 for the ToInt
 * conversions, so components never influence one another. Where an overload takes a plain double
 * instead of a double3, that one number is reused for all three components. Vector arguments are
 * passed with in, as read-only references, and every method is marked for aggressive inlining. No
 * method keeps any state, so calls can be made in any order.
 */
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX;

public static partial class MathX
{
	/// <summary>
	/// Blends a single float toward each component of a float3. The t factor is limited to the 0..1
	/// range by early returns rather than by clamping the value: at or below 0 the start value is
	/// copied into all three components, and at or above 1 the target vector is returned as is.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float3 Lerp(float from, in float3 to, float t)
	{
		// A NaN t fails both this test and the next one. It therefore reaches the formula below,
		// and every component of the result becomes NaN.
		if (t <= 0f)
		{
			return new float3(from, from, from);
		}
		if (t >= 1f)
		{
			return to;
		}
		// Example: from = 1, to = (3, 5, 1) and t = 0.5 give (1 + 2·0.5, 1 + 4·0.5, 1 + 0·0.5) =
		// (2, 3, 1). Because t is strictly between 0 and 1 here, each result component lies
		// between from and the matching target component.
		return new float3(from + (to.x - from) * t, from + (to.y - from) * t, from + (to.z - from) * t);
	}

	/// <summary>
	/// Reduces the vector to one number by passing all three components to the three-argument
	/// scalar Min in a single call. MaxComponent below does the same through the three-argument
	/// Max.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double MinComponent(in double3 v)
	{
		return Min(v.x, v.y, v.z);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double MaxComponent(in double3 v)
	{
		return Max(v.x, v.y, v.z);
	}

	/// <summary>
	/// Compares two vectors component by component with the shared APPROXIMATELY_DOUBLE_EPSILON
	/// tolerance. The &amp;&amp; chain stops at the first component that fails, so the result is
	/// true only if x, y and z all pass.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in double3 a, in double3 b)
	{
		return Approximately(a.x, b.x, APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.y, b.y, APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.z, b.z, APPROXIMATELY_DOUBLE_EPSILON);
	}

	/// <summary>
	/// Same all-three-components test as above, but with a tolerance chosen by the caller. That one
	/// epsilon is applied identically to x, y and z rather than being scaled per component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in double3 a, in double3 b, double epsilon)
	{
		return Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon) && Approximately(a.z, b.z, epsilon);
	}

	/// <summary>
	/// Returns the squared Euclidean distance by summing the squared per-axis differences, with no
	/// square root. Example: a = (1, 2, 3) and b = (4, 6, 3) give 9 + 16 + 0 = 25. Comparing
	/// squared distances keeps the same ordering as comparing distances while skipping the root.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double DistanceSqr(in double3 a, in double3 b)
	{
		// Each difference is computed twice rather than stored. With very large components a
		// square can exceed the double range and become infinity, even when the distance itself
		// would fit.
		return (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z);
	}

	/// <summary>
	/// Takes the root of DistanceSqr. Because DistanceSqr yields a double, overload resolution
	/// picks the scalar Sqrt here, not the double3 Sqrt further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double Distance(in double3 a, in double3 b)
	{
		return Sqrt(DistanceSqr(in a, in b));
	}

	/// <summary>
	/// Trigonometric functions are applied to each component separately. The vector is treated as
	/// three unrelated values, not as a direction, and each result component depends only on the
	/// matching input component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Sin(in double3 v)
	{
		return new double3(Sin(v.x), Sin(v.y), Sin(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Cos(in double3 v)
	{
		return new double3(Cos(v.x), Cos(v.y), Cos(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Tan(in double3 v)
	{
		return new double3(Tan(v.x), Tan(v.y), Tan(v.z));
	}

	/// <summary>
	/// Any domain limits of the scalar functions apply per component. A component outside the valid
	/// input range affects only the matching component of the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Asin(in double3 v)
	{
		return new double3(Asin(v.x), Asin(v.y), Asin(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Acos(in double3 v)
	{
		return new double3(Acos(v.x), Acos(v.y), Acos(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Atan(in double3 v)
	{
		return new double3(Atan(v.x), Atan(v.y), Atan(v.z));
	}

	/// <summary>
	/// Pairs y and x component by component, keeping the scalar argument order of y first, then x.
	/// Swapping the two arguments changes every result component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Atan2(in double3 y, in double3 x)
	{
		return new double3(Atan2(y.x, x.x), Atan2(y.y, x.y), Atan2(y.z, x.z));
	}

	/// <summary>
	/// A single y value is shared by three x components. For example, Atan2(1, (a, b, c)) computes
	/// Atan2(1, a), Atan2(1, b) and Atan2(1, c).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Atan2(double y, in double3 x)
	{
		return new double3(Atan2(y, x.x), Atan2(y, x.y), Atan2(y, x.z));
	}

	/// <summary>
	/// Mirror of the overload above: each component of y is paired with the same scalar x.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Atan2(in double3 y, double x)
	{
		return new double3(Atan2(y.x, x), Atan2(y.y, x), Atan2(y.z, x));
	}

	/// <summary>
	/// Per-component version; it is chosen only when the argument is a double3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Sqrt(in double3 v)
	{
		return new double3(Sqrt(v.x), Sqrt(v.y), Sqrt(v.z));
	}

	/// <summary>
	/// Each base component is paired with the exponent in the same position: v.x with p.x, v.y with
	/// p.y and v.z with p.z.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Pow(in double3 v, in double3 p)
	{
		return new double3(Pow(v.x, p.x), Pow(v.y, p.y), Pow(v.z, p.z));
	}

	/// <summary>
	/// One scalar base is combined with three exponents. With v = 2 and p = (1, 2, 3), the calls
	/// are Pow(2, 1), Pow(2, 2) and Pow(2, 3).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Pow(double v, in double3 p)
	{
		return new double3(Pow(v, p.x), Pow(v, p.y), Pow(v, p.z));
	}

	/// <summary>
	/// One exponent is shared by all three components of the base.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Pow(in double3 v, double p)
	{
		return new double3(Pow(v.x, p), Pow(v.y, p), Pow(v.z, p));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Exp(in double3 v)
	{
		return new double3(Exp(v.x), Exp(v.y), Exp(v.z));
	}

	/// <summary>
	/// Single-argument Log and the newBase overloads below all forward per component. In the
	/// two-argument forms the value comes first and the base second, matching the scalar calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Log(in double3 v)
	{
		return new double3(Log(v.x), Log(v.y), Log(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Log(in double3 v, in double3 newBase)
	{
		return new double3(Log(v.x, newBase.x), Log(v.y, newBase.y), Log(v.z, newBase.z));
	}

	/// <summary>
	/// A single value is taken in three different bases, one per component of newBase.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Log(double v, in double3 newBase)
	{
		return new double3(Log(v, newBase.x), Log(v, newBase.y), Log(v, newBase.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Log(in double3 v, double newBase)
	{
		return new double3(Log(v.x, newBase), Log(v.y, newBase), Log(v.z, newBase));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Log10(in double3 v)
	{
		return new double3(Log10(v.x), Log10(v.y), Log10(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Abs(in double3 v)
	{
		return new double3(Abs(v.x), Abs(v.y), Abs(v.z));
	}

	/// <summary>
	/// Chooses separately for each axis, so the result can take its x from a and its y from b. It
	/// is not one of the two input vectors as a whole.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Min(in double3 a, in double3 b)
	{
		return new double3(Min(a.x, b.x), Min(a.y, b.y), Min(a.z, b.z));
	}

	/// <summary>
	/// The scalar a is compared with each component of b, so the same bound is applied to all three
	/// axes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Min(double a, in double3 b)
	{
		return new double3(Min(a, b.x), Min(a, b.y), Min(a, b.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Min(in double3 a, double b)
	{
		return new double3(Min(a.x, b), Min(a.y, b), Min(a.z, b));
	}

	/// <summary>
	/// Per-axis counterpart of Min above. As with Min, each axis is decided on its own, and the
	/// scalar overloads reuse one bound for all three axes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Max(in double3 a, in double3 b)
	{
		return new double3(Max(a.x, b.x), Max(a.y, b.y), Max(a.z, b.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Max(double a, in double3 b)
	{
		return new double3(Max(a, b.x), Max(a, b.y), Max(a, b.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Max(in double3 a, double b)
	{
		return new double3(Max(a.x, b), Max(a.y, b), Max(a.z, b));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp01(in double3 v)
	{
		return new double3(Clamp01(v.x), Clamp01(v.y), Clamp01(v.z));
	}

	/// <summary>
	/// Clamp has eight overloads, one for every mix of scalar and vector among vector, min and max.
	/// Each passes the value first, then min, then max to the scalar Clamp for each axis, so the
	/// bounds may differ per axis.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(in double3 vector, in double3 min, in double3 max)
	{
		return new double3(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y), Clamp(vector.z, min.z, max.z));
	}

	/// <summary>
	/// A scalar value can still give three different results here, because each axis has its own
	/// min and max.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(double vector, in double3 min, in double3 max)
	{
		return new double3(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y), Clamp(vector, min.z, max.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(in double3 vector, double min, in double3 max)
	{
		return new double3(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y), Clamp(vector.z, min, max.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(double vector, double min, in double3 max)
	{
		return new double3(Clamp(vector, min, max.x), Clamp(vector, min, max.y), Clamp(vector, min, max.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(in double3 vector, in double3 min, double max)
	{
		return new double3(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max), Clamp(vector.z, min.z, max));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(double vector, in double3 min, double max)
	{
		return new double3(Clamp(vector, min.x, max), Clamp(vector, min.y, max), Clamp(vector, min.z, max));
	}

	/// <summary>
	/// One range applied to all three components.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Clamp(in double3 vector, double min, double max)
	{
		return new double3(Clamp(vector.x, min, max), Clamp(vector.y, min, max), Clamp(vector.z, min, max));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Round(in double3 v)
	{
		return new double3(Round(v.x), Round(v.y), Round(v.z));
	}

	/// <summary>
	/// Builds an int3 from three calls to the scalar RoundToInt. How halfway values and values
	/// outside the int range are handled is decided by that scalar method, separately per axis.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 RoundToInt(in double3 v)
	{
		return new int3(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Ceil(in double3 v)
	{
		return new double3(Ceil(v.x), Ceil(v.y), Ceil(v.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 CeilToInt(in double3 v)
	{
		// Same per-axis conversion as RoundToInt, through CeilToInt. FloorToInt further down
		// follows the same pattern.
		return new int3(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z));
	}

	/// <summary>
	/// Each axis gets its own blend factor from lerp, so one call can move x fully to the target
	/// while leaving y at the start. This method does not limit the factor itself, unlike the
	/// float3 Lerp at the top, which checks t directly. Any limiting is left to the scalar Lerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Lerp(in double3 from, in double3 to, in double3 lerp)
	{
		return new double3(Lerp(from.x, to.x, lerp.x), Lerp(from.y, to.y, lerp.y), Lerp(from.z, to.z, lerp.z));
	}

	/// <summary>
	/// The seven LerpUnclamped overloads cover every mix of scalar and vector for from, to and
	/// lerp, except all three scalar. Each forwards its arguments in the order from, to, factor for
	/// each axis.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(in double3 from, in double3 to, in double3 lerp)
	{
		return new double3(LerpUnclamped(from.x, to.x, lerp.x), LerpUnclamped(from.y, to.y, lerp.y), LerpUnclamped(from.z, to.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(double from, in double3 to, in double3 lerp)
	{
		return new double3(LerpUnclamped(from, to.x, lerp.x), LerpUnclamped(from, to.y, lerp.y), LerpUnclamped(from, to.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(in double3 from, double to, in double3 lerp)
	{
		return new double3(LerpUnclamped(from.x, to, lerp.x), LerpUnclamped(from.y, to, lerp.y), LerpUnclamped(from.z, to, lerp.z));
	}

	/// <summary>
	/// With both end points scalar, the three axes still differ because each uses its own factor
	/// from lerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(double from, double to, in double3 lerp)
	{
		return new double3(LerpUnclamped(from, to, lerp.x), LerpUnclamped(from, to, lerp.y), LerpUnclamped(from, to, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(in double3 from, in double3 to, double lerp)
	{
		return new double3(LerpUnclamped(from.x, to.x, lerp), LerpUnclamped(from.y, to.y, lerp), LerpUnclamped(from.z, to.z, lerp));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(double from, in double3 to, double lerp)
	{
		return new double3(LerpUnclamped(from, to.x, lerp), LerpUnclamped(from, to.y, lerp), LerpUnclamped(from, to.z, lerp));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 LerpUnclamped(in double3 from, double to, double lerp)
	{
		return new double3(LerpUnclamped(from.x, to, lerp), LerpUnclamped(from.y, to, lerp), LerpUnclamped(from.z, to, lerp));
	}

	/// <summary>
	/// Maps value back to a factor separately per axis. The seven overloads follow the same scalar
	/// and vector mixes as LerpUnclamped. An axis where from equals to is handled however the
	/// scalar InverseLerp handles it, without affecting the other axes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(in double3 from, in double3 to, in double3 value)
	{
		return new double3(InverseLerp(from.x, to.x, value.x), InverseLerp(from.y, to.y, value.y), InverseLerp(from.z, to.z, value.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(double from, in double3 to, in double3 value)
	{
		return new double3(InverseLerp(from, to.x, value.x), InverseLerp(from, to.y, value.y), InverseLerp(from, to.z, value.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(in double3 from, double to, in double3 value)
	{
		return new double3(InverseLerp(from.x, to, value.x), InverseLerp(from.y, to, value.y), InverseLerp(from.z, to, value.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(double from, double to, in double3 value)
	{
		return new double3(InverseLerp(from, to, value.x), InverseLerp(from, to, value.y), InverseLerp(from, to, value.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(in double3 from, in double3 to, double value)
	{
		return new double3(InverseLerp(from.x, to.x, value), InverseLerp(from.y, to.y, value), InverseLerp(from.z, to.z, value));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(double from, in double3 to, double value)
	{
		return new double3(InverseLerp(from, to.x, value), InverseLerp(from, to.y, value), InverseLerp(from, to.z, value));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 InverseLerp(in double3 from, double to, double value)
	{
		return new double3(InverseLerp(from.x, to, value), InverseLerp(from.y, to, value), InverseLerp(from.z, to, value));
	}

	/// <summary>
	/// Result components are doubles produced by the scalar Sign, one per axis.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Sign(in double3 v)
	{
		return new double3(Sign(v.x), Sign(v.y), Sign(v.z));
	}

	/// <summary>
	/// length is matched per axis, so a vector can wrap with a different period on each axis. The
	/// scalar-length overload uses one period for all three.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Repeat(in double3 v, in double3 length)
	{
		return new double3(Repeat(v.x, length.x), Repeat(v.y, length.y), Repeat(v.z, length.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Repeat(double v, in double3 length)
	{
		return new double3(Repeat(v, length.x), Repeat(v, length.y), Repeat(v, length.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Repeat(in double3 v, double length)
	{
		return new double3(Repeat(v.x, length), Repeat(v.y, length), Repeat(v.z, length));
	}

	/// <summary>
	/// Same pairing as Repeat: each component is passed with its own length, or with one shared
	/// scalar length in the last overload.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 PingPong(in double3 v, in double3 length)
	{
		return new double3(PingPong(v.x, length.x), PingPong(v.y, length.y), PingPong(v.z, length.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 PingPong(double v, in double3 length)
	{
		return new double3(PingPong(v, length.x), PingPong(v, length.y), PingPong(v, length.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 PingPong(in double3 v, double length)
	{
		return new double3(PingPong(v.x, length), PingPong(v.y, length), PingPong(v.z, length));
	}

	/// <summary>
	/// Each axis snaps to its own increment. With a scalar increment, as in the last overload, all
	/// three axes share one grid spacing.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Snap(in double3 v, in double3 increment)
	{
		return new double3(Snap(v.x, increment.x), Snap(v.y, increment.y), Snap(v.z, increment.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Snap(double v, in double3 increment)
	{
		return new double3(Snap(v, increment.x), Snap(v, increment.y), Snap(v, increment.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Snap(in double3 v, double increment)
	{
		return new double3(Snap(v.x, increment), Snap(v.y, increment), Snap(v.z, increment));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 Floor(in double3 v)
	{
		return new double3(Floor(v.x), Floor(v.y), Floor(v.z));
	}

	/// <summary>
	/// Converts each floored component to int through the scalar FloorToInt, producing an int3
	/// rather than a double3.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int3 FloorToInt(in double3 v)
	{
		return new int3(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z));
	}

	/// <summary>
	/// Sixteen CubicLerp overloads take a vector factor, one for every mix of scalar and vector
	/// among from, fromTangent, to and toTangent. Each axis call receives its arguments in the
	/// order from, fromTangent, to, toTangent, factor, so the tangents sit between the end points
	/// rather than after them. Because all are doubles, a misordered argument compiles without
	/// complaint and silently swaps roles.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, in double3 fromTangent, in double3 to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp.z));
	}

	/// <summary>
	/// Scalar from is reused on every axis, while each tangent, end point and factor comes from its
	/// own component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, in double3 fromTangent, in double3 to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp.x), CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp.y), CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, double fromTangent, in double3 to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, double fromTangent, in double3 to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent, to.x, toTangent.x, lerp.x), CubicLerp(from, fromTangent, to.y, toTangent.y, lerp.y), CubicLerp(from, fromTangent, to.z, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, in double3 fromTangent, double to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, in double3 fromTangent, double to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent.x, to, toTangent.x, lerp.x), CubicLerp(from, fromTangent.y, to, toTangent.y, lerp.y), CubicLerp(from, fromTangent.z, to, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, double fromTangent, double to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent, to, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent, to, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent, to, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, double fromTangent, double to, in double3 toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent, to, toTangent.x, lerp.x), CubicLerp(from, fromTangent, to, toTangent.y, lerp.y), CubicLerp(from, fromTangent, to, toTangent.z, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, in double3 fromTangent, in double3 to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp.x), CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp.y), CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, in double3 fromTangent, in double3 to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent.x, to.x, toTangent, lerp.x), CubicLerp(from, fromTangent.y, to.y, toTangent, lerp.y), CubicLerp(from, fromTangent.z, to.z, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, double fromTangent, in double3 to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent, to.x, toTangent, lerp.x), CubicLerp(from.y, fromTangent, to.y, toTangent, lerp.y), CubicLerp(from.z, fromTangent, to.z, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, double fromTangent, in double3 to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent, to.x, toTangent, lerp.x), CubicLerp(from, fromTangent, to.y, toTangent, lerp.y), CubicLerp(from, fromTangent, to.z, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, in double3 fromTangent, double to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent.x, to, toTangent, lerp.x), CubicLerp(from.y, fromTangent.y, to, toTangent, lerp.y), CubicLerp(from.z, fromTangent.z, to, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, in double3 fromTangent, double to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent.x, to, toTangent, lerp.x), CubicLerp(from, fromTangent.y, to, toTangent, lerp.y), CubicLerp(from, fromTangent.z, to, toTangent, lerp.z));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, double fromTangent, double to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent, to, toTangent, lerp.x), CubicLerp(from.y, fromTangent, to, toTangent, lerp.y), CubicLerp(from.z, fromTangent, to, toTangent, lerp.z));
	}

	/// <summary>
	/// Even with every end point and tangent scalar, the three axes give different results, because
	/// each uses its own factor from lerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, double fromTangent, double to, double toTangent, in double3 lerp)
	{
		return new double3(CubicLerp(from, fromTangent, to, toTangent, lerp.x), CubicLerp(from, fromTangent, to, toTangent, lerp.y), CubicLerp(from, fromTangent, to, toTangent, lerp.z));
	}

	/// <summary>
	/// Only this overload and the next take a scalar factor, and both keep fromTangent, to and
	/// toTangent as vectors. One factor drives all three axes, so they advance together along their
	/// separate curves.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(in double3 from, in double3 fromTangent, in double3 to, in double3 toTangent, double lerp)
	{
		return new double3(CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp));
	}

	/// <summary>
	/// Same as above, but from is a single scalar shared by all three axes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double3 CubicLerp(double from, in double3 fromTangent, in double3 to, in double3 toTangent, double lerp)
	{
		return new double3(CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp));
	}
}
