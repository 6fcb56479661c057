using System.Linq;
using System.Runtime.CompilerServices;

namespace BaseX;

partial class MathX
{
	/// <summary>
	/// Calculates the sine of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The sine of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Sin(in double4 v) => new double4(Sin(v.x), Sin(v.y), Sin(v.z), Sin(v.w));

	/// <summary>
	/// Calculates the cosine of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The cosine of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Cos(in double4 v) => new double4(Cos(v.x), Cos(v.y), Cos(v.z), Cos(v.w));

	/// <summary>
	/// Calculates the tangent of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The tangent of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Tan(in double4 v) => new double4(Tan(v.x), Tan(v.y), Tan(v.z), Tan(v.w));

	/// <summary>
	/// Calculates the inverse sine of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The inverse sine of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Asin(in double4 v) => new double4(Asin(v.x), Asin(v.y), Asin(v.z), Asin(v.w));

	/// <summary>
	/// Calculates the inverse cosine of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The inverse cosine of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Acos(in double4 v) => new double4(Acos(v.x), Acos(v.y), Acos(v.z), Acos(v.w));

	/// <summary>
	/// Calculates the inverse tangent of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/>.</param>
	/// <returns>The inverse tangent of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Atan(in double4 v) => new double4(Atan(v.x), Atan(v.y), Atan(v.z), Atan(v.w));

	/// <summary>
	/// Calculates the angle whose tangent is the quotient of two specified numbers.
	/// </summary>
	/// <param name="y">The <see cref="double4"/> representing the y-coordinate.</param>
	/// <param name="x">The <see cref="double4"/> representing the x-coordinate.</param>
	/// <returns>Angle, in radians, whose tangent is the quotient of the two specified numbers.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Atan2(in double4 y, in double4 x) => new double4(Atan2(y.x, x.x), Atan2(y.y, x.y), Atan2(y.z, x.z), Atan2(y.w, x.w));

	/// <summary>
	/// Calculates the angle whose tangent is the quotient of two specified numbers.
	/// </summary>
	/// <param name="y">The <see cref="double"/> representing the y-coordinate.</param>
	/// <param name="x">The <see cref="double4"/> representing the x-coordinate.</param>
	/// <returns>Angle, in radians, whose tangent is the quotient of the two specified numbers.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Atan2(double y, in double4 x) => new double4(Atan2(y, x.x), Atan2(y, x.y), Atan2(y, x.z), Atan2(y, x.w));

	/// <summary>
	/// Calculates the angle whose tangent is the quotient of two specified numbers.
	/// </summary>
	/// <param name="y">The <see cref="double4"/> representing the y-coordinate.</param>
	/// <param name="x">The <see cref="double"/> representing the x-coordinate.</param>
	/// <returns>Angle, in radians, whose tangent is the quotient of the two specified numbers.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Atan2(in double4 y, double x) => new double4(Atan2(y.x, x), Atan2(y.y, x), Atan2(y.z, x), Atan2(y.w, x));

	/// <summary>
	/// Calculates the square root of a specified <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/> whose elements should be squared.</param>
	/// <returns>The square root of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Sqrt(in double4 v) => new double4(Sqrt(v.x), Sqrt(v.y), Sqrt(v.z), Sqrt(v.w));

	/// <summary>
	/// Returns a <see cref="double4"/> raised to a specified power.
	/// </summary>
	/// <param name="v">The <see cref="double4"/> to be raised to a power.</param>
	/// <param name="p">The exponent of <paramref name="v"/>.</param>
	/// <returns>The <see cref="double4"/> v raised to the p.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Pow(in double4 v, in double4 p) => new double4(Pow(v.x, p.x), Pow(v.y, p.y), Pow(v.z, p.z), Pow(v.w, p.w));

	/// <summary>
	/// Returns a <see cref="double4"/> raised to a specified power.
	/// </summary>
	/// <param name="v">The <see cref="double"/> to be raised to a power.</param>
	/// <param name="p">The exponent of <paramref name="v"/>.</param>
	/// <returns>The <see cref="double4"/> v raised to the p.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Pow(double v, in double4 p) => new double4(Pow(v, p.x), Pow(v, p.y), Pow(v, p.z), Pow(v, p.w));

	/// <summary>
	/// Returns a <see cref="double4"/> raised to a specified power.
	/// </summary>
	/// <param name="v">The <see cref="double4"/> to be raised to a power.</param>
	/// <param name="p">The exponent of <paramref name="v"/>.</param>
	/// <returns>The <see cref="double4"/> v raised to the p.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Pow(in double4 v, double p) => new double4(Pow(v.x, p), Pow(v.y, p), Pow(v.z, p), Pow(v.w, p));

	/// <summary>
	/// Returns e raised to the specified power.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/>.</param>
	/// <returns>The <see cref="double4"/> raised to the specified power.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Exp(in double4 v) => new double4(Exp(v.x), Exp(v.y), Exp(v.z), Exp(v.w));

	/// <summary>
	/// Calculates the natural logarithm (base e) of a specified <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/>.</param>
	/// <returns>The natural logarithm (base e) of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Log(in double4 v) => new double4(Log(v.x), Log(v.y), Log(v.z), Log(v.w));

	/// <summary>
	/// Calculates the logarithm of a specified <see cref="double4"/> in a specified base.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> value.</param>
	/// <param name="newBase">The <see cref="double4"/> base of the logarithm.</param>
	/// <returns>The logarithm of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Log(in double4 v, in double4 newBase) => new double4(Log(v.x, newBase.x), Log(v.y, newBase.y), Log(v.z, newBase.z), Log(v.w, newBase.w));

	/// <summary>
	/// Calculates the logarithm of a specified <see cref="double4"/> in a specified base.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> value.</param>
	/// <param name="newBase">The <see cref="double4"/> base of the logarithm.</param>
	/// <returns>The logarithm of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Log(double v, in double4 newBase) => new double4(Log(v, newBase.x), Log(v, newBase.y), Log(v, newBase.z), Log(v, newBase.w));

	/// <summary>
	/// Calculates the logarithm of a specified <see cref="double4"/> in a specified base.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> value.</param>
	/// <param name="newBase">The <see cref="double"/> base of the logarithm.</param>
	/// <returns>The logarithm of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Log(in double4 v, double newBase) => new double4(Log(v.x, newBase), Log(v.y, newBase), Log(v.z, newBase), Log(v.w, newBase));

	/// <summary>
	/// Calculates the base 10 logarithm of a specified <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> value.</param>
	/// <returns>The base 10 logarithm of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Log10(in double4 v) => new double4(Log10(v.x), Log10(v.y), Log10(v.z), Log10(v.w));

	/// <summary>
	/// Calculates the absolute value of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> value.</param>
	/// <returns>The absolute value of value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Abs(in double4 v) => new double4(Abs(v.x), Abs(v.y), Abs(v.z), Abs(v.w));

	/// <summary>
	/// Compares two values and returns the smaller.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double4"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double4"/> to compare.</param>
	/// <returns>The smaller of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Min(in double4 a, in double4 b) => new double4(Min(a.x, b.x), Min(a.y, b.y), Min(a.z, b.z), Min(a.w, b.w));

	/// <summary>
	/// Compares two values and returns the smaller.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double4"/> to compare.</param>
	/// <returns>The smaller of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Min(double a, in double4 b) => new double4(Min(a, b.x), Min(a, b.y), Min(a, b.z), Min(a, b.w));

	/// <summary>
	/// Compares two values and returns the smaller.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double4"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double"/> to compare.</param>
	/// <returns>The smaller of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Min(in double4 a, double b) => new double4(Min(a.x, b), Min(a.y, b), Min(a.z, b), Min(a.w, b));

	/// <summary>
	/// Compares two values and returns the larger.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double4"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double4"/> to compare.</param>
	/// <returns>The larger of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Max(in double4 a, in double4 b) => new double4(Max(a.x, b.x), Max(a.y, b.y), Max(a.z, b.z), Max(a.w, b.w));

	/// <summary>
	/// Compares two values and returns the larger.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double4"/> to compare.</param>
	/// <returns>The larger of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Max(double a, in double4 b) => new double4(Max(a, b.x), Max(a, b.y), Max(a, b.z), Max(a, b.w));

	/// <summary>
	/// Compares two values and returns the larger.
	/// </summary>
	/// <param name="a">The value of the first <see cref="double4"/> to compare.</param>
	/// <param name="b">The value of the second <see cref="double"/> to compare.</param>
	/// <returns>The larger of the two specified values, or the second value if a equals the second value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Max(in double4 a, double b) => new double4(Max(a.x, b), Max(a.y, b), Max(a.z, b), Max(a.w, b));

	/// <summary>
	/// Calculates the <see cref="double4"/> value clamped to 0 and 1.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to clamp.</param>
	/// <returns>The value of the <see cref="double4"/> clamped between 0 and 1.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp01(in double4 v) => new double4(Clamp01(v.x), Clamp01(v.y), Clamp01(v.z), Clamp01(v.w));

	/// <summary>
	/// Calculates the <see cref="double4"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double4"/> value.</param>
	/// <param name="min">The <see cref="double4"/> minimum value.</param>
	/// <param name="max">The <see cref="double4"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(in double4 vector, in double4 min, in double4 max) => new double4(
		Clamp(vector.x, min.x, max.x),
		Clamp(vector.y, min.y, max.y),
		Clamp(vector.z, min.z, max.z),
		Clamp(vector.w, min.w, max.w)
	);

	/// <summary>
	/// Calculates the <see cref="double"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double"/> value.</param>
	/// <param name="min">The <see cref="double4"/> minimum value.</param>
	/// <param name="max">The <see cref="double4"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(double vector, in double4 min, in double4 max) => new double4(
		Clamp(vector, min.x, max.x),
		Clamp(vector, min.y, max.y),
		Clamp(vector, min.z, max.z),
		Clamp(vector, min.w, max.w)
	);

	/// <summary>
	/// Calculates the <see cref="double4"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double4"/> value.</param>
	/// <param name="min">The <see cref="double"/> minimum value.</param>
	/// <param name="max">The <see cref="double4"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(in double4 vector, double min, in double4 max) => new double4(
		Clamp(vector.x, min, max.x),
		Clamp(vector.y, min, max.y),
		Clamp(vector.z, min, max.z),
		Clamp(vector.w, min, max.w)
	);

	/// <summary>
	/// Calculates the <see cref="double"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double"/> value.</param>
	/// <param name="min">The <see cref="double"/> minimum value.</param>
	/// <param name="max">The <see cref="double4"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(double vector, double min, in double4 max) => new double4(
		Clamp(vector, min, max.x),
		Clamp(vector, min, max.y),
		Clamp(vector, min, max.z),
		Clamp(vector, min, max.w)
	);

	/// <summary>
	/// Calculates the <see cref="double4"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double4"/> value.</param>
	/// <param name="min">The <see cref="double4"/> minimum value.</param>
	/// <param name="max">The <see cref="double"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(in double4 vector, in double4 min, double max) => new double4(
		Clamp(vector.x, min.x, max),
		Clamp(vector.y, min.y, max),
		Clamp(vector.z, min.z, max),
		Clamp(vector.w, min.w, max)
	);

	/// <summary>
	/// Calculates the <see cref="double"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double"/> value.</param>
	/// <param name="min">The <see cref="double4"/> minimum value.</param>
	/// <param name="max">The <see cref="double"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(double vector, in double4 min, double max) => new double4(
		Clamp(vector, min.x, max),
		Clamp(vector, min.y, max),
		Clamp(vector, min.z, max),
		Clamp(vector, min.w, max)
	);

	/// <summary>
	/// Calculates the <see cref="double4"/> value clamped to the specified minimum and maximum.
	/// </summary>
	/// <param name="vector">The <see cref="double4"/> value.</param>
	/// <param name="min">The <see cref="double"/> minimum value.</param>
	/// <param name="max">The <see cref="double"/> maximum value.</param>
	/// <returns>The <see cref="double4"/> value clamped between the min and max values.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Clamp(in double4 vector, double min, double max) => new double4(
		Clamp(vector.x, min, max),
		Clamp(vector.y, min, max),
		Clamp(vector.z, min, max),
		Clamp(vector.w, min, max)
	);

	/// <summary>
	/// Rounds a <see cref="double4"/> to the nearest integer.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> value.</param>
	/// <returns>The value of the <see cref="double4"/> value rounded to the nearest integer.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Round(in double4 v) => new double4(Round(v.x), Round(v.y), Round(v.z), Round(v.w));

	/// <summary>
	/// Rounds a <see cref="double4"/> to the nearest integer.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> value.</param>
	/// <returns>The value of the <see cref="double4"/> value rounded to the nearest integer.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 RoundToInt(in double4 v) => new int4(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z), RoundToInt(v.w));

	/// <summary>
	/// Computes the ceiling of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to compute the ceilling of.</param>
	/// <returns>The ceiling of the <see cref="double4"/> value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Ceil(in double4 v) => new double4(Ceil(v.x), Ceil(v.y), Ceil(v.z), Ceil(v.w));

	/// <summary>
	/// Computes the ceiling of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to compute the ceilling of.</param>
	/// <returns>The ceiling of the <see cref="double4"/> value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 CeilToInt(in double4 v) => new int4(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z), CeilToInt(v.w));

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Lerp(in double4 from, in double4 to, in double4 lerp) => new double4(
		Lerp(from.x, to.x, lerp.x),
		Lerp(from.y, to.y, lerp.y),
		Lerp(from.z, to.z, lerp.z),
		Lerp(from.w, to.w, lerp.w)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(in double4 from, in double4 to, in double4 lerp) => new double4(
		LerpUnclamped(from.x, to.x, lerp.x),
		LerpUnclamped(from.y, to.y, lerp.y),
		LerpUnclamped(from.z, to.z, lerp.z),
		LerpUnclamped(from.w, to.w, lerp.w));

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(double from, in double4 to, in double4 lerp) => new double4(
		LerpUnclamped(from, to.x, lerp.x),
		LerpUnclamped(from, to.y, lerp.y),
		LerpUnclamped(from, to.z, lerp.z),
		LerpUnclamped(from, to.w, lerp.w)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(in double4 from, double to, in double4 lerp) => new double4(
		LerpUnclamped(from.x, to, lerp.x),
		LerpUnclamped(from.y, to, lerp.y),
		LerpUnclamped(from.z, to, lerp.z),
		LerpUnclamped(from.w, to, lerp.w)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(double from, double to, in double4 lerp) => new double4(
		LerpUnclamped(from, to, lerp.x),
		LerpUnclamped(from, to, lerp.y),
		LerpUnclamped(from, to, lerp.z),
		LerpUnclamped(from, to, lerp.w)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(in double4 from, in double4 to, double lerp) => new double4(
		LerpUnclamped(from.x, to.x, lerp),
		LerpUnclamped(from.y, to.y, lerp),
		LerpUnclamped(from.z, to.z, lerp),
		LerpUnclamped(from.w, to.w, lerp)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(double from, in double4 to, double lerp) => new double4(
		LerpUnclamped(from, to.x, lerp),
		LerpUnclamped(from, to.y, lerp),
		LerpUnclamped(from, to.z, lerp),
		LerpUnclamped(from, to.w, lerp)
	);

	/// <summary>
	/// Linearly interpolates between two <see cref="double4"/> vectors by a vector fraction.
	/// Does not clamp the fraction.
	/// </summary>
	/// <param name="from">The first value.</param>
	/// <param name="to">The second value.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The interpolated value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 LerpUnclamped(in double4 from, double to, double lerp) => new double4(
		LerpUnclamped(from.x, to, lerp),
		LerpUnclamped(from.y, to, lerp),
		LerpUnclamped(from.z, to, lerp),
		LerpUnclamped(from.w, to, lerp)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double4"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double4"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double4"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(in double4 from, in double4 to, in double4 value) => new double4(
		InverseLerp(from.x, to.x, value.x),
		InverseLerp(from.y, to.y, value.y),
		InverseLerp(from.z, to.z, value.z),
		InverseLerp(from.w, to.w, value.w)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double4"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double4"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(double from, in double4 to, in double4 value) => new double4(
		InverseLerp(from, to.x, value.x),
		InverseLerp(from, to.y, value.y),
		InverseLerp(from, to.z, value.z),
		InverseLerp(from, to.w, value.w)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double4"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double4"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(in double4 from, double to, in double4 value) => new double4(
		InverseLerp(from.x, to, value.x),
		InverseLerp(from.y, to, value.y),
		InverseLerp(from.z, to, value.z),
		InverseLerp(from.w, to, value.w)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double4"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(double from, double to, in double4 value) => new double4(
		InverseLerp(from, to, value.x),
		InverseLerp(from, to, value.y),
		InverseLerp(from, to, value.z),
		InverseLerp(from, to, value.w)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double4"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double4"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(in double4 from, in double4 to, double value) => new double4(
		InverseLerp(from.x, to.x, value),
		InverseLerp(from.y, to.y, value),
		InverseLerp(from.z, to.z, value),
		InverseLerp(from.w, to.w, value)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double4"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(double from, in double4 to, double value) => new double4(
		InverseLerp(from, to.x, value),
		InverseLerp(from, to.y, value),
		InverseLerp(from, to.z, value),
		InverseLerp(from, to.w, value)
	);

	/// <summary>
	/// Calculates the factor of the linear interpolation of the value with a set tangent.
	/// </summary>
	/// <param name="from">The <see cref="double4"/> minimum value of the lerp.</param>
	/// <param name="to">The <see cref="double"/> maximum value of the lerp.</param>
	/// <param name="value">The <see cref="double"/> current value of the lerp.</param>
	/// <returns>The <see cref="double4"/> factor of the lerp.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 InverseLerp(in double4 from, double to, double value) => new double4(
		InverseLerp(from.x, to, value),
		InverseLerp(from.y, to, value),
		InverseLerp(from.z, to, value),
		InverseLerp(from.w, to, value)
	);

	/// <summary>
	/// Computes the sign of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> value to compute the sign from.</param>
	/// <returns> 
	/// The value of the <see cref="double4"/> value's sign. This can be either:
	///  - <see cref="float4.One"/>         if the <see cref="double4"/> is positive.
	///  - <see cref="float4.Zero"/>        if the <see cref="double4"/> is zero.
	///  - <see cref="float4.MinusOne"/>    if the <see cref="double4"/> is negative.
	/// </returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Sign(in double4 v) => new double4(Sign(v.x), Sign(v.y), Sign(v.z), Sign(v.w));

	/// <summary>
	/// Repeats the components of a <see cref="double4"/> so that they lie between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Repeat(in double4 v, in double4 length) => new double4(
		Repeat(v.x, length.x),
		Repeat(v.y, length.y),
		Repeat(v.z, length.z),
		Repeat(v.w, length.w));

	/// <summary>
	/// Repeats the components of a <see cref="double4"/> so that they lie between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Repeat(double v, in double4 length) => new double4(
		Repeat(v, length.x),
		Repeat(v, length.y),
		Repeat(v, length.z),
		Repeat(v, length.w));

	/// <summary>
	/// Repeats the components of a <see cref="double4"/> so that they lie between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Repeat(in double4 v, double length) => new double4(
		Repeat(v.x, length),
		Repeat(v.y, length),
		Repeat(v.z, length),
		Repeat(v.w, length));

	/// <summary>
	/// Ping-pongs the components of a <see cref="double4"/> between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 PingPong(in double4 v, in double4 length) => new double4(
		PingPong(v.x, length.x),
		PingPong(v.y, length.y),
		PingPong(v.z, length.z),
		PingPong(v.w, length.w));

	/// <summary>
	/// Ping-pongs the components of a <see cref="double4"/> between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 PingPong(double v, in double4 length) => new double4(
		PingPong(v, length.x),
		PingPong(v, length.y),
		PingPong(v, length.z),
		PingPong(v, length.w));

	/// <summary>
	/// Ping-pongs the components of a <see cref="double4"/> between 0 and length.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="length">The length.</param>
	/// <returns>A value between 0 and length.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 PingPong(in double4 v, double length) => new double4(
		PingPong(v.x, length),
		PingPong(v.y, length),
		PingPong(v.z, length),
		PingPong(v.w, length));

	/// <summary>
	/// Snaps the components of a <see cref="double4"/> to the specified increment.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="increment">The increment.</param>
	/// <returns>The increment applied to input value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Snap(in double4 v, in double4 increment) => new double4(
		Snap(v.x, increment.x),
		Snap(v.y, increment.y),
		Snap(v.z, increment.z),
		Snap(v.w, increment.w));

	/// <summary>
	/// Snaps the components of a <see cref="double4"/> to the specified increment.
	/// </summary>
	/// <param name="v">The value of the <see cref="double"/> to test.</param>
	/// <param name="increment">The increment.</param>
	/// <returns>The increment applied to input value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Snap(double v, in double4 increment) => new double4(
		Snap(v, increment.x),
		Snap(v, increment.y),
		Snap(v, increment.z),
		Snap(v, increment.w));

	/// <summary>
	/// Snaps the components of a <see cref="double4"/> to the specified increment.
	/// </summary>
	/// <param name="v">The value of the <see cref="double4"/> to test.</param>
	/// <param name="increment">The increment.</param>
	/// <returns>The increment applied to input value.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Snap(in double4 v, double increment) => new double4(
		Snap(v.x, increment),
		Snap(v.y, increment),
		Snap(v.z, increment),
		Snap(v.w, increment));

	/// <summary>
	/// Calculates the floor of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/> to floor</param>
	/// <returns>The floor of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 Floor(in double4 v) => new double4(Floor(v.x), Floor(v.y), Floor(v.z), Floor(v.w));

	/// <summary>
	/// Calculates the floor of a <see cref="double4"/>.
	/// </summary>
	/// <param name="v">The <see cref="double4"/> to floor</param>
	/// <returns>The floor of the <see cref="double4"/>.</returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 FloorToInt(in double4 v) => new int4(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z), FloorToInt(v.w));

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, in double4 fromTangent, in double4 to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp.x),
		CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp.y),
		CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp.z),
		CubicLerp(from.w, fromTangent.w, to.w, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, in double4 fromTangent, in double4 to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp.x),
		CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp.y),
		CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp.z),
		CubicLerp(from, fromTangent.w, to.w, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, double fromTangent, in double4 to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp.x),
		CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp.y),
		CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp.z),
		CubicLerp(from.w, fromTangent, to.w, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, double fromTangent, in double4 to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent, to.x, toTangent.x, lerp.x),
		CubicLerp(from, fromTangent, to.y, toTangent.y, lerp.y),
		CubicLerp(from, fromTangent, to.z, toTangent.z, lerp.z),
		CubicLerp(from, fromTangent, to.w, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, in double4 fromTangent, double to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp.x),
		CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp.y),
		CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp.z),
		CubicLerp(from.w, fromTangent.w, to, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, in double4 fromTangent, double to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent.x, to, toTangent.x, lerp.x),
		CubicLerp(from, fromTangent.y, to, toTangent.y, lerp.y),
		CubicLerp(from, fromTangent.z, to, toTangent.z, lerp.z),
		CubicLerp(from, fromTangent.w, to, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, double fromTangent, double to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent, to, toTangent.x, lerp.x),
		CubicLerp(from.y, fromTangent, to, toTangent.y, lerp.y),
		CubicLerp(from.z, fromTangent, to, toTangent.z, lerp.z),
		CubicLerp(from.w, fromTangent, to, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the second <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The <see cref="double"/> slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, in double4 fromTangent, in double4 to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp.x),
		CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp.y),
		CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp.z),
		CubicLerp(from.w, fromTangent.w, to.w, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the second <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The <see cref="double"/> slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, in double4 fromTangent, in double4 to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent.x, to.x, toTangent, lerp.x),
		CubicLerp(from, fromTangent.y, to.y, toTangent, lerp.y),
		CubicLerp(from, fromTangent.z, to.z, toTangent, lerp.z),
		CubicLerp(from, fromTangent.w, to.w, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The <see cref="double"/> slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the second <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The <see cref="double"/> slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, double fromTangent, in double4 to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent, to.x, toTangent, lerp.x),
		CubicLerp(from.y, fromTangent, to.y, toTangent, lerp.y),
		CubicLerp(from.z, fromTangent, to.z, toTangent, lerp.z),
		CubicLerp(from.w, fromTangent, to.w, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, double fromTangent, in double4 to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent, to.x, toTangent, lerp.x),
		CubicLerp(from, fromTangent, to.y, toTangent, lerp.y),
		CubicLerp(from, fromTangent, to.z, toTangent, lerp.z),
		CubicLerp(from, fromTangent, to.w, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, in double4 fromTangent, double to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent.x, to, toTangent, lerp.x),
		CubicLerp(from.y, fromTangent.y, to, toTangent, lerp.y),
		CubicLerp(from.z, fromTangent.z, to, toTangent, lerp.z),
		CubicLerp(from.w, fromTangent.w, to, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, in double4 fromTangent, double to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent.x, to, toTangent, lerp.x),
		CubicLerp(from, fromTangent.y, to, toTangent, lerp.y),
		CubicLerp(from, fromTangent.z, to, toTangent, lerp.z),
		CubicLerp(from, fromTangent.w, to, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double4"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(in double4 from, double fromTangent, double to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from.x, fromTangent, to, toTangent, lerp.x),
		CubicLerp(from.y, fromTangent, to, toTangent, lerp.y),
		CubicLerp(from.z, fromTangent, to, toTangent, lerp.z),
		CubicLerp(from.w, fromTangent, to, toTangent, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, double fromTangent, double to, in double4 toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent, to, toTangent.x, lerp.x),
		CubicLerp(from, fromTangent, to, toTangent.y, lerp.y),
		CubicLerp(from, fromTangent, to, toTangent.z, lerp.z),
		CubicLerp(from, fromTangent, to, toTangent.w, lerp.w)
		);

	/// <summary>
	/// Returns a <see cref="double4"/> that is the cubic interpolation between the input ranges at a specific stepping value.
	/// </summary>
	/// <param name="from">The value of the first <see cref="double"/> to calculate the step of.</param>
	/// <param name="fromTangent">The <see cref="double"/> slope of <paramref name="from"/>.</param>
	/// <param name="to">The value of the second <see cref="double"/> to calculate the step of.</param>
	/// <param name="toTangent">The <see cref="double"/> slope of <paramref name="to"/>.</param>
	/// <param name="lerp">The relative value.</param>
	/// <returns>The stepped value of the <see cref="double4"/></returns>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double4 CubicLerp(double from, double fromTangent, double to, double toTangent, in double4 lerp) => new double4(
		CubicLerp(from, fromTangent, to, toTangent, lerp.x),
		CubicLerp(from, fromTangent, to, toTangent, lerp.y),
		CubicLerp(from, fromTangent, to, toTangent, lerp.z),
		CubicLerp(from, fromTangent, to, toTangent, lerp.w)
		);
}
