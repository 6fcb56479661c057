/*
 * Component-wise math helpers for two-component vectors: for float2, flooring, cubic
 * interpolation, averaging, dot product, angles, axis snapping, range checks and clamped linear
 * interpolation; for double2, min and max, approximate comparison, distance, trigonometric, power
 * and logarithm functions, clamping, rounding and linear interpolation. Most methods build a new
 * vector by applying the matching scalar overload to x and y separately, so each result axis
 * depends only on the same axis of the inputs. Overloads that take a plain float or double in
 * place of a vector broadcast that scalar to both axes. The methods are static, share no state and
 * can be called in any order.
 */
using System;
using System.Runtime.CompilerServices;
using static System.Math;
using static BaseX.MathX;

namespace BaseX;

public static partial class MathX
{
    /// <summary>
    /// Applies the scalar Floor to x and y separately, so (1.7, -1.2) gives (1, -2); the result
    /// stays a float2.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 Floor(in float2 v) => new float2(Floor(v.x), Floor(v.y));

    /// <summary>
    /// Same per-axis floor, but each axis goes through the scalar FloorToInt, so the components
    /// come back as an int2.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static int2 FloorToInt(in float2 v) => new int2(FloorToInt(v.x), FloorToInt(v.y));

    /// <summary>
    /// Runs the scalar CubicLerp once per axis, pairing x with x and y with y across all five
    /// arguments, so the two axes are interpolated independently and each uses its own lerp
    /// parameter. This overload and the ones after it cover every mix of float and float2 arguments
    /// except the all-float one, which is the scalar function itself.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, in float2 to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp.x),
            CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp.y)
        );
    }

    /// <summary>
    /// A float in place of a float2 is passed unchanged to both axis calls; here from is shared, so
    /// both axes start at the same value but follow their own tangents and targets.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, in float2 to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp.x),
            CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, in float2 to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp.x),
            CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, in float2 to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to.x, toTangent.x, lerp.x),
            CubicLerp(from, fromTangent, to.y, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, float to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp.x),
            CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, float to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to, toTangent.x, lerp.x),
            CubicLerp(from, fromTangent.y, to, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, float to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to, toTangent.x, lerp.x),
            CubicLerp(from.y, fromTangent, to, toTangent.y, lerp.y)
        );
    }

    /// <summary>
    /// Only toTangent and lerp vary per axis; from, fromTangent and to are shared by both scalar
    /// calls.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, float to, in float2 toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to, toTangent.x, lerp.x),
            CubicLerp(from, fromTangent, to, toTangent.y, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, in float2 to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp.x),
            CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, in float2 to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to.x, toTangent, lerp.x),
            CubicLerp(from, fromTangent.y, to.y, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, in float2 to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to.x, toTangent, lerp.x),
            CubicLerp(from.y, fromTangent, to.y, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, in float2 to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to.x, toTangent, lerp.x),
            CubicLerp(from, fromTangent, to.y, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, float to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to, toTangent, lerp.x),
            CubicLerp(from.y, fromTangent.y, to, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, float to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to, toTangent, lerp.x),
            CubicLerp(from, fromTangent.y, to, toTangent, lerp.y)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, float to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to, toTangent, lerp.x),
            CubicLerp(from.y, fromTangent, to, toTangent, lerp.y)
        );
    }

    /// <summary>
    /// With every curve argument scalar, both axes trace the same curve and differ only in where
    /// lerp.x and lerp.y sample it, so lerp = (0.25, 0.75) returns two points of a single curve.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, float to, float toTangent, in float2 lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to, toTangent, lerp.x),
            CubicLerp(from, fromTangent, to, toTangent, lerp.y)
        );
    }

    /// <summary>
    /// From here on lerp is a single float shared by both axes, so the per-axis curves built from
    /// the float2 arguments are advanced in step.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, in float2 to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp),
            CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, in float2 to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp),
            CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, in float2 to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp),
            CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, in float2 to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to.x, toTangent.x, lerp),
            CubicLerp(from, fromTangent, to.y, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, float to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp),
            CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, float to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to, toTangent.x, lerp),
            CubicLerp(from, fromTangent.y, to, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, float to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to, toTangent.x, lerp),
            CubicLerp(from.y, fromTangent, to, toTangent.y, lerp)
        );
    }

    /// <summary>
    /// Only toTangent is a vector here; both axes share start, start tangent, end and parameter, so
    /// they differ solely through toTangent.x and toTangent.y.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, float to, in float2 toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to, toTangent.x, lerp),
            CubicLerp(from, fromTangent, to, toTangent.y, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, in float2 to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp),
            CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, in float2 to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to.x, toTangent, lerp),
            CubicLerp(from, fromTangent.y, to.y, toTangent, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, in float2 to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to.x, toTangent, lerp),
            CubicLerp(from.y, fromTangent, to.y, toTangent, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, float fromTangent, in float2 to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent, to.x, toTangent, lerp),
            CubicLerp(from, fromTangent, to.y, toTangent, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, in float2 fromTangent, float to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent.x, to, toTangent, lerp),
            CubicLerp(from.y, fromTangent.y, to, toTangent, lerp)
        );
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(float from, in float2 fromTangent, float to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from, fromTangent.x, to, toTangent, lerp),
            CubicLerp(from, fromTangent.y, to, toTangent, lerp)
        );
    }

    /// <summary>
    /// Last of the scalar-parameter overloads: only from is per-axis, while both tangents, the
    /// target and the parameter are shared.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 CubicLerp(in float2 from, float fromTangent, float to, float toTangent, float lerp)
    {
        return new float2(
            CubicLerp(from.x, fromTangent, to, toTangent, lerp),
            CubicLerp(from.y, fromTangent, to, toTangent, lerp)
        );
    }

    /// <summary>
    /// Mean of the two components, formed as their sum times 0.5; (3, 5) gives 4. The sum is taken
    /// before halving, so two components near float.MaxValue with the same sign produce infinity.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float AvgComponent(in float2 v) => (v.x + v.y) * 0.5f;

    /// <summary>
    /// Two-dimensional dot product: (1, 2) with (3, 4) gives 3 + 8 = 11. Perpendicular vectors give
    /// zero, and the sign tells whether the angle between them is under or over a right angle.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float Dot(in float2 a, in float2 b)
    {
        return a.x * b.x + a.y * b.y;
    }

    /// <summary>
    /// Unsigned angle between two directions in radians; the order of a and b does not matter, and
    /// their lengths are ignored because both are normalized before the dot product.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float AngleRad(in float2 a, in float2 b)
    {
        // Rounding in normalization can push the dot product slightly past 1 or -1, where Acos
        // returns NaN, so the value is clamped into Acos's domain first; the double result is then
        // narrowed back to float.
        return (float)Acos(Clamp(Dot(a.Normalized, b.Normalized), -1f, 1f));
    }

    /// <summary>
    /// Same angle scaled by the Rad2Deg factor, so it inherits AngleRad's symmetry and its clamping
    /// of the dot product.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float Angle(in float2 a, in float2 b) => AngleRad(a, b) * Rad2Deg;

    /// <summary>
    /// Snaps a vector onto the x or y axis, keeping only the sign of its dominant component, so
    /// (-3, 2) becomes (-1, 0) and (1, 4) becomes (0, 1).
    /// </summary>
    public static float2 AxisAligned(in float2 v)
    {
        var absV = Abs(v);

        // The comparison is strict: when both magnitudes are equal, as in (2, -2), the y branch
        // wins and the result is (0, -1); a NaN component also fails this test and falls through
        // to the y branch.
        if (absV.x > absV.y)
            return new float2((float)Sign(v.x), 0);

        return new float2(0, (float)Sign(v.y));
    }

    /// <summary>
    /// Extension form, so a float2 can be tested as value.IsBetween(from, to); it passes only if x
    /// lies in the x range and y in the y range, each judged by the scalar IsBetween, and the y
    /// check is skipped once x fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool IsBetween(this float2 value, in float2 from, in float2 to) => IsBetween(value.x, from.x, to.x) && IsBetween(value.y, from.y, to.y);

    /// <summary>
    /// Linear interpolation whose parameter is clamped to [0, 1] by the two early returns rather
    /// than by a clamp call.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 Lerp(in float2 from, in float2 to, float t)
    {
        // Any t at or below zero returns from itself, so a negative parameter cannot extrapolate
        // backwards.
        if (t <= 0f)
        {
            return from;
        }
        // Returning to directly for t >= 1 gives the exact endpoint rather than the formula's
        // result, which rounding could leave slightly off.
        if (t >= 1f)
        {
            return to;
        }
        // Interior case: each axis moves the fraction t of its own span, so from (0, 0) to (4, 8)
        // at t = 0.25 gives (1, 2). A NaN t fails both checks above and yields NaN components
        // here.
        return new float2(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t);
    }

    /// <summary>
    /// Same clamped lerp toward one scalar target shared by both axes, so t &gt;= 1 returns the
    /// diagonal point (to, to); from (0, 4) toward 2 at t = 0.5 gives (1, 3).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 Lerp(in float2 from, float to, float t)
    {
        if (t <= 0f)
        {
            return from;
        }
        if(t >= 1f)
        {
            return new float2(to, to);
        }
        return new float2(
            from.x + (to - from.x) * t,
            from.y + (to - from.y) * t
        );
    }

    /// <summary>
    /// Mirror of the previous overload: both axes start at the scalar from, so t &lt;= 0 returns
    /// (from, from) and larger t spreads the axes toward to.x and to.y; from 2 toward (4, 0) at t =
    /// 0.5 gives (3, 1).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static float2 Lerp(float from, in float2 to, float t)
    {
        if (t <= 0f)
        {
            return new float2(from, from);
        }
        if (t >= 1f)
        {
            return to;
        }
        return new float2(
            from + (to.x - from) * t,
            from + (to.y - from) * t
        );
    }


    /// <summary>
    /// Smaller of the two components; MaxComponent below is its counterpart, so (3, -1) gives -1
    /// here and 3 there.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double MinComponent(in double2 v) => Min(v.x, v.y);

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double MaxComponent(in double2 v) => Max(v.x, v.y);

    /// <summary>
    /// Per-axis comparison using the shared APPROXIMATELY_DOUBLE_EPSILON tolerance; both axes must
    /// pass, and the y check is skipped once x fails.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool Approximately(in double2 a, in double2 b) => Approximately(a.x, b.x, MathX.APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.y, b.y, MathX.APPROXIMATELY_DOUBLE_EPSILON);

    /// <summary>
    /// Same test with a caller-chosen tolerance applied to both axes alike.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static bool Approximately(in double2 a, in double2 b, double epsilon) => Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon);

    /// <summary>
    /// Squared Euclidean distance, which skips the square root and orders pairs the same way
    /// Distance does; (1, 2) to (4, 6) gives 9 + 16 = 25.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double DistanceSqr(in double2 a, in double2 b) => (((a.x - b.x) * (a.x - b.x)) + ((a.y - b.y) * (a.y - b.y)));

    /// <summary>
    /// Square root of DistanceSqr, so the same pair gives 5.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double Distance(in double2 a, in double2 b) => (double)Sqrt(DistanceSqr(a, b));

    /// <summary>
    /// This and the following trigonometric wrappers apply the scalar function to each axis on its
    /// own, so a value on x never influences the result on y.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Sin(in double2 v) => new double2(Sin(v.x), Sin(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Cos(in double2 v) => new double2(Cos(v.x), Cos(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Tan(in double2 v) => new double2(Tan(v.x), Tan(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Asin(in double2 v) => new double2(Asin(v.x), Asin(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Acos(in double2 v) => new double2(Acos(v.x), Acos(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Atan(in double2 v) => new double2(Atan(v.x), Atan(v.y));

    /// <summary>
    /// Takes y before x like the scalar Atan2, pairing y.x with x.x and y.y with x.y, so each axis
    /// gets the angle of its own (x, y) point.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Atan2(in double2 y, in double2 x) => new double2(Atan2(y.x, x.x), Atan2(y.y, x.y));

    /// <summary>
    /// Broadcasts one y value against both x components, giving the angles of (x.x, y) and (x.y,
    /// y).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Atan2(double y, in double2 x) => new double2(Atan2(y, x.x), Atan2(y, x.y));

    /// <summary>
    /// Broadcasts one x value against both y components, giving the angles of (x, y.x) and (x,
    /// y.y).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Atan2(in double2 y, double x) => new double2(Atan2(y.x, x), Atan2(y.y, x));

    /// <summary>
    /// Per-axis square root; unlike Distance, it returns a vector.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Sqrt(in double2 v) => new double2(Sqrt(v.x), Sqrt(v.y));

    /// <summary>
    /// Raises each component to the matching exponent: (2, 3) to the powers (3, 2) gives (8, 9).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Pow(in double2 v, in double2 p) => new double2(Pow(v.x, p.x), Pow(v.y, p.y));

    /// <summary>
    /// One base raised to two exponents: 2 to the powers (1, 3) gives (2, 8).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Pow(double v, in double2 p) => new double2(Pow(v, p.x), Pow(v, p.y));

    /// <summary>
    /// Both components raised to one shared exponent.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Pow(in double2 v, double p) => new double2(Pow(v.x, p), Pow(v.y, p));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Exp(in double2 v) => new double2(Exp(v.x), Exp(v.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Log(in double2 v) => new double2(Log(v.x), Log(v.y));

    /// <summary>
    /// Per-axis logarithm in an arbitrary base, passing each component with its matching base to
    /// the two-argument scalar Log; (8, 9) in bases (2, 3) gives (3, 2).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Log(in double2 v, in double2 newBase) => new double2(Log(v.x, newBase.x), Log(v.y, newBase.y));

    /// <summary>
    /// One value measured in two bases: 16 in bases (2, 4) gives (4, 2).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Log(double v, in double2 newBase) => new double2(Log(v, newBase.x), Log(v, newBase.y));

    /// <summary>
    /// Both components in one base: (100, 1000) in base 10 gives (2, 3).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Log(in double2 v, double newBase) => new double2(Log(v.x, newBase), Log(v.y, newBase));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Log10(in double2 v) => new double2(Log10(v.x), Log10(v.y));

    /// <summary>
    /// Per-axis absolute value, so (-2, 3) gives (2, 3).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Abs(in double2 v) => new double2(Abs(v.x), Abs(v.y));

    /// <summary>
    /// Component-wise minimum, which can mix axes from both inputs: (1, 5) and (3, 2) give (1, 2).
    /// The next two overloads broadcast the plain double to both axes.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Min(in double2 a, in double2 b) => new double2(Min(a.x, b.x), Min(a.y, b.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Min(double a, in double2 b) => new double2(Min(a, b.x), Min(a, b.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Min(in double2 a, double b) => new double2(Min(a.x, b), Min(a.y, b));

    /// <summary>
    /// Component-wise maximum, with the same mixing and broadcasting as Min: (1, 5) and (3, 2) give
    /// (3, 5).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Max(in double2 a, in double2 b) => new double2(Max(a.x, b.x), Max(a.y, b.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Max(double a, in double2 b) => new double2(Max(a, b.x), Max(a, b.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Max(in double2 a, double b) => new double2(Max(a.x, b), Max(a.y, b));

    /// <summary>
    /// Limits each axis to the scalar Clamp01 range independently.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp01(in double2 v) => new double2(Clamp01(v.x), Clamp01(v.y));

    /// <summary>
    /// Clamps each axis into its own [min, max] interval; the overloads that follow broadcast
    /// whichever arguments are scalars.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(in double2 vector, in double2 min, in double2 max) => new double2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));

    /// <summary>
    /// A scalar input still yields two different components when the bounds differ: 5 with min (0,
    /// 0) and max (3, 10) gives (3, 5).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(double vector, in double2 min, in double2 max) => new double2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(in double2 vector, double min, in double2 max) => new double2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(double vector, double min, in double2 max) => new double2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(in double2 vector, in double2 min, double max) => new double2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(double vector, in double2 min, double max) => new double2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));

    /// <summary>
    /// Both axes share one interval, so (-1, 7) clamped to [0, 5] gives (0, 5).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Clamp(in double2 vector, double min, double max) => new double2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));

    /// <summary>
    /// Per-axis rounding; ties are broken by whatever rule the scalar Round applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Round(in double2 v) => new double2(Round(v.x), Round(v.y));

    /// <summary>
    /// Rounds each axis through the scalar RoundToInt and packs the results into an int2.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static int2 RoundToInt(in double2 v) => new int2(RoundToInt(v.x), RoundToInt(v.y));

    /// <summary>
    /// Per-axis ceiling, so (1.2, -1.8) gives (2, -1).
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Ceil(in double2 v) => new double2(Ceil(v.x), Ceil(v.y));

    /// <summary>
    /// Per-axis ceiling converted to int2 through the scalar CeilToInt.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static int2 CeilToInt(in double2 v) => new int2(CeilToInt(v.x), CeilToInt(v.y));

    /// <summary>
    /// Interpolates each axis with its own parameter through the scalar Lerp; any clamping of the
    /// parameter is whatever that scalar Lerp applies.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 Lerp(in double2 from, in double2 to, in double2 lerp)
    {
        return new double2(Lerp(from.x, to.x, lerp.x), Lerp(from.y, to.y, lerp.y));
    }

    /// <summary>
    /// Same per-axis interpolation through the scalar LerpUnclamped, so parameters outside [0, 1]
    /// are handled exactly as that scalar version handles them.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(in double2 from, in double2 to, in double2 lerp)
    {
        return new double2(LerpUnclamped(from.x, to.x, lerp.x), LerpUnclamped(from.y, to.y, lerp.y));
    }

    /// <summary>
    /// A scalar from is shared as the start of both axes, while ends and parameters stay per-axis.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(double from, in double2 to, in double2 lerp)
    {
        return new double2(LerpUnclamped(from, to.x, lerp.x), LerpUnclamped(from, to.y, lerp.y));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(in double2 from, double to, in double2 lerp)
    {
        return new double2(LerpUnclamped(from.x, to, lerp.x), LerpUnclamped(from.y, to, lerp.y));
    }

    /// <summary>
    /// Both axes interpolate the same scalar range, each at its own parameter, giving two samples
    /// of one line.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(double from, double to, in double2 lerp)
    {
        return new double2(LerpUnclamped(from, to, lerp.x), LerpUnclamped(from, to, lerp.y));
    }

    /// <summary>
    /// One parameter moves both axes in step between their own endpoints.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(in double2 from, in double2 to, double lerp)
    {
        return new double2(LerpUnclamped(from.x, to.x, lerp), LerpUnclamped(from.y, to.y, lerp));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(double from, in double2 to, double lerp)
    {
        return new double2(LerpUnclamped(from, to.x, lerp), LerpUnclamped(from, to.y, lerp));
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 LerpUnclamped(in double2 from, double to, double lerp)
    {
        return new double2(LerpUnclamped(from.x, to, lerp), LerpUnclamped(from.y, to, lerp));
    }

    /// <summary>
    /// Per-axis inverse of interpolation: each component reports, through the scalar InverseLerp,
    /// where value sits between from and to on that axis.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 InverseLerp(in double2 from, in double2 to, in double2 value)
    {
        return new double2(InverseLerp(from.x, to.x, value.x), InverseLerp(from.y, to.y, value.y));
    }

    /// <summary>
    /// A shared scalar start, with per-axis ends and values.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 InverseLerp(double from, in double2 to, in double2 value)
    {
        return new double2(InverseLerp(from, to.x, value.x), InverseLerp(from, to.y, value.y));
    }

    /// <summary>
    /// Per-axis starts with one shared scalar end.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public static double2 InverseLerp(in double2 from, double to, in double2 value)
    {
        return new double2(InverseLerp(from.x, to, value.x), InverseLerp(from.y, to, value.y));
    }
}
