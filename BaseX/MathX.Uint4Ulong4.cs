using System.Runtime.CompilerServices;
namespace BaseX
{
    /// <summary>
    /// Utilities for various math functions and utilities
    /// </summary>
    public static partial class MathX
    {
        /// <summary>
        /// Each CubicLerp overload runs the scalar CubicLerp once per axis. Every argument given as
        /// a scalar is reused unchanged for x, y and z, and every double3 argument gives its
        /// matching component. Here only fromTangent is a scalar.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, double fromTangent, in double3 to, in double3 toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp));
        /// <summary>
        /// Here from and fromTangent are shared by all three axes. Only 'to' and toTangent vary per
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, double fromTangent, in double3 to, in double3 toTangent, double lerp) => new double3(CubicLerp(from, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent, to.z, toTangent.z, lerp));
        /// <summary>
        /// Here the scalar 'to' is shared by all three axes. The other three arguments are taken
        /// per component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, in double3 fromTangent, double to, in double3 toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp));
        /// <summary>
        /// Here from and 'to' are shared scalars. Both tangents are taken per component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, in double3 fromTangent, double to, in double3 toTangent, double lerp) => new double3(CubicLerp(from, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to, toTangent.z, lerp));
        /// <summary>
        /// Here fromTangent and 'to' are shared scalars. 'from' and toTangent are taken per
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, double fromTangent, double to, in double3 toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to, toTangent.z, lerp));
        /// <summary>
        /// Here only toTangent varies per axis. The other three arguments are the same for x, y and
        /// z, so the result differs between axes only through toTangent.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, double fromTangent, double to, in double3 toTangent, double lerp) => new double3(CubicLerp(from, fromTangent, to, toTangent.x, lerp), CubicLerp(from, fromTangent, to, toTangent.y, lerp), CubicLerp(from, fromTangent, to, toTangent.z, lerp));
        /// <summary>
        /// Here the scalar toTangent is shared by all three axes. The other arguments are taken per
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, in double3 fromTangent, in double3 to, double toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp));
        /// <summary>
        /// Here from and toTangent are shared scalars. fromTangent and 'to' are taken per
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, in double3 fromTangent, in double3 to, double toTangent, double lerp) => new double3(CubicLerp(from, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent, lerp));
        /// <summary>
        /// Both tangents are shared scalars here. Only the end points vary per axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, double fromTangent, in double3 to, double toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent, lerp));
        /// <summary>
        /// Here only 'to' varies per axis. from, fromTangent and toTangent are shared by x, y and
        /// z.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, double fromTangent, in double3 to, double toTangent, double lerp) => new double3(CubicLerp(from, fromTangent, to.x, toTangent, lerp), CubicLerp(from, fromTangent, to.y, toTangent, lerp), CubicLerp(from, fromTangent, to.z, toTangent, lerp));
        /// <summary>
        /// Here 'to' and toTangent are shared scalars. 'from' and fromTangent are taken per
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, in double3 fromTangent, double to, double toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent.x, to, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent, lerp));
        /// <summary>
        /// Here only fromTangent varies per axis. The other three arguments are shared.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(double from, in double3 fromTangent, double to, double toTangent, double lerp) => new double3(CubicLerp(from, fromTangent.x, to, toTangent, lerp), CubicLerp(from, fromTangent.y, to, toTangent, lerp), CubicLerp(from, fromTangent.z, to, toTangent, lerp));
        /// <summary>
        /// Here only 'from' varies per axis. Both tangents and 'to' are shared by x, y and z.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 CubicLerp(in double3 from, double fromTangent, double to, double toTangent, double lerp) => new double3(CubicLerp(from.x, fromTangent, to, toTangent, lerp), CubicLerp(from.y, fromTangent, to, toTangent, lerp), CubicLerp(from.z, fromTangent, to, toTangent, lerp));

        /// <summary>
        /// Multiplies by a third rather than dividing by 3. For example (3, 6, 9) gives 18 *
        /// 0.333... = 6, up to double rounding.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double AvgComponent(in double3 v) => (v.x + v.y + v.z) * 0.3333333333333333;
        /// <summary>
        /// The inputs are not normalized, so the result scales with both lengths. For example (1,
        /// 2, 3) · (4, 5, 6) = 4 + 10 + 18 = 32.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Dot(in double3 a, in double3 b) => a.x * b.x + a.y * b.y + a.z * b.z;
        /// <param name="a">The from vector.</param>
        /// <param name="b">The to vector.</param>
        /// <summary>
        /// Angle in radians between 0 and PI
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double AngleRad(in double3 a, in double3 b) { double3 from = a.Normalized; double3 to = b.Normalized; return MathX.Acos(MathX.Clamp(Dot(from, to), -1d, 1d)); }
        /// <summary>
        /// Angle in degrees between 0 and 180
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double Angle(in double3 a, in double3 b) => AngleRad(a, b) * Rad2Deg;

        /// <summary>
        /// Snaps v to the unit axis of its largest absolute component and keeps that component's
        /// sign. For example (-3, 2, 1) gives (-1, 0, 0).
        /// </summary>
        public static double3 AxisAligned(in double3 v)
        {
            // Magnitudes are compared so that a large negative component can still pick its axis.
            // The sign is read back from the original v.
            double3 abs = MathX.Abs(v);
            // The strict comparisons send ties to the later axis. With |x| == |y| > |z| the result
            // is on y, and with all three equal it is on z.
            if (abs.x > abs.y && abs.x > abs.z) return new double3(MathX.Sign(v.x), 0.0f, 0.0f);
            // This is reached when x is not strictly the largest. The y axis wins only if it
            // strictly beats z, so a tie between y and z falls through to z.
            if (abs.y > abs.z) return new double3(0.0f, MathX.Sign(v.y), 0.0f);
            // This is the fallback for z being largest, for any tie that involves z, and for the
            // zero vector. In that last case the result is whatever Sign returns for zero.
            return new double3(0.0f, 0.0f, MathX.Sign(v.z));
        }

        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Cross Product of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Cross(in double3 a, in double3 b) => new double3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        /// <summary>
        /// True only when every axis passes the scalar IsBetween with its own from and to
        /// component. Evaluation stops at the first axis that fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool IsBetween(this double3 value, in double3 from, in double3 to) => value.x.IsBetween(from.x, to.x) && value.y.IsBetween(from.y, to.y) && value.z.IsBetween(from.z, to.z);

        /// <param name="from">The position we are interpolating from.</param>
        /// <param name="to">The position we are interpolating to.</param>
        /// <param name="t">The T value for the lerp, clamped between 0 and 1.</param>
        /// <summary>
        /// Lerps between two positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Lerp(in double3 from, in double3 to, double t) { if (t <= 0.0f) return from; else if (t >= 1.0f) return to; return new double3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t); }

        /// <summary>
        /// The scalar 'to' is used for all three components. A t of 0 or below returns from, and 1
        /// or above returns (to, to, to). For example from (0, 10, 20), to 10 and t 0.5 give (5,
        /// 10, 15).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Lerp(in double3 from, double to, double t) { if (t <= 0.0f) return from; else if (t >= 1.0f) return new double3(to, to, to); return new double3(from.x + (to - from.x) * t, from.y + (to - from.y) * t, from.z + (to - from.z) * t); }
        /// <summary>
        /// The scalar 'from' is used for all three components. A t of 0 or below returns (from,
        /// from, from), and 1 or above returns to. For example from 2, to (4, 6, 8) and t 0.25 give
        /// (2.5, 3, 3.5).
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static double3 Lerp(double from, in double3 to, double t) { if (t <= 0.0f) return new double3(from, from, from); else if (t >= 1.0f) return to; return new double3(from + (to.x - from) * t, from + (to.y - from) * t, from + (to.z - from) * t); }
        /// <summary>
        /// The float t is widened to double and passed on, so the same clamping at 0 and 1 applies.
        /// A NaN t fails both end checks in the double overload, so every component comes out NaN.
        /// </summary>
        public static double3 Lerp(in double3 from, in double3 to, float t) => Lerp(from, to, (double)t);

        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the smallest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint MinComponent(in uint4 v) => Min(v.x, v.y, v.z, v.w);
        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the largest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint MaxComponent(in uint4 v) => Max(v.x, v.y, v.z, v.w);

        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, using the approximate float epsilon as the amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in uint4 a, in uint4 b) => Approximately(a.x, b.x, APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.y, b.y, APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.z, b.z, APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.w, b.w, APPROXIMATELY_FLOAT_EPSILON);
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="epsilon">The amount of leeway for the comparison.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, with a given amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in uint4 a, in uint4 b, uint epsilon) => Approximately((float)a.x, (float)b.x, (float)epsilon) && Approximately((float)a.y, (float)b.y, (float)epsilon) && Approximately((float)a.z, (float)b.z, (float)epsilon) && Approximately((float)a.w, (float)b.w, (float)epsilon);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the squared distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint DistanceSqr(in uint4 a, in uint4 b) => (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z) + (a.w - b.w) * (a.w - b.w);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Distance(in uint4 a, in uint4 b) => Sqrt((float)DistanceSqr(a, b));
        /// <summary>
        /// Returns a new vector with components limited between the components of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(in uint4 vector, in uint4 min, in uint4 max) => new uint4(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y), Clamp(vector.z, min.z, max.z), Clamp(vector.w, min.w, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(in uint4 vector, in uint4 min, uint max) => new uint4(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max), Clamp(vector.z, min.z, max), Clamp(vector.w, min.w, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(in uint4 vector, uint min, in uint4 max) => new uint4(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y), Clamp(vector.z, min, max.z), Clamp(vector.w, min, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(in uint4 vector, uint min, uint max) => new uint4(Clamp(vector.x, min, max), Clamp(vector.y, min, max), Clamp(vector.z, min, max), Clamp(vector.w, min, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(uint vector, in uint4 min, in uint4 max) => new uint4(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y), Clamp(vector, min.z, max.z), Clamp(vector, min.w, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(uint vector, in uint4 min, uint max) => new uint4(Clamp(vector, min.x, max), Clamp(vector, min.y, max), Clamp(vector, min.z, max), Clamp(vector, min.w, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Clamp(uint vector, uint min, in uint4 max) => new uint4(Clamp(vector, min, max.x), Clamp(vector, min, max.y), Clamp(vector, min, max.z), Clamp(vector, min, max.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Min(in uint4 a, in uint4 b) => new uint4(Min(a.x, b.x), Min(a.y, b.y), Min(a.z, b.z), Min(a.w, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Min(uint a, in uint4 b) => new uint4(Min(a, b.x), Min(a, b.y), Min(a, b.z), Min(a, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Min(in uint4 a, uint b) => new uint4(Min(a.x, b), Min(a.y, b), Min(a.z, b), Min(a.w, b));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Max(in uint4 a, in uint4 b) => new uint4(Max(a.x, b.x), Max(a.y, b.y), Max(a.z, b.z), Max(a.w, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Max(uint a, in uint4 b) => new uint4(Max(a, b.x), Max(a, b.y), Max(a, b.z), Max(a, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Max(in uint4 a, uint b) => new uint4(Max(a.x, b), Max(a.y, b), Max(a.z, b), Max(a.w, b));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Repeat(in uint4 v, in uint4 length) => new uint4(Repeat(v.x, length.x), Repeat(v.y, length.y), Repeat(v.z, length.z), Repeat(v.w, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Repeat(uint v, in uint4 length) => new uint4(Repeat(v, length.x), Repeat(v, length.y), Repeat(v, length.z), Repeat(v, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 Repeat(in uint4 v, uint length) => new uint4(Repeat(v.x, length), Repeat(v.y, length), Repeat(v.z, length), Repeat(v.w, length));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 PingPong(in uint4 v, in uint4 length) => new uint4(PingPong(v.x, length.x), PingPong(v.y, length.y), PingPong(v.z, length.z), PingPong(v.w, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 PingPong(uint v, in uint4 length) => new uint4(PingPong(v, length.x), PingPong(v, length.y), PingPong(v, length.z), PingPong(v, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint4 PingPong(in uint4 v, uint length) => new uint4(PingPong(v.x, length), PingPong(v.y, length), PingPong(v.z, length), PingPong(v.w, length));

        /// <param name="from">The position we are interpolating from.</param>
        /// <param name="to">The position we are interpolating to.</param>
        /// <param name="lerp">The T value for the lerp.</param>
        /// <summary>
        /// Lerps between two positions.
        /// </summary>
        public static uint4 Lerp(in uint4 from, in uint4 to, float lerp) => new uint4(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp), Lerp(from.z, to.z, lerp), Lerp(from.w, to.w, lerp));
        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the smallest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong MinComponent(in ulong4 v) => Min(v.x, v.y, v.z, v.w);
        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the largest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong MaxComponent(in ulong4 v) => Max(v.x, v.y, v.z, v.w);

        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, using the approximate float epsilon as the amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in ulong4 a, in ulong4 b) => Approximately((float)a.x, (float)b.x, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.y, (float)b.y, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.z, (float)b.z, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.w, (float)b.w, APPROXIMATELY_FLOAT_EPSILON);
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="epsilon">The amount of leeway for the comparison.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, with a given amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in ulong4 a, in ulong4 b, ulong epsilon) => Approximately((float)a.x, (float)b.x, (float)epsilon) && Approximately((float)a.y, (float)b.y, (float)epsilon) && Approximately((float)a.z, (float)b.z, (float)epsilon) && Approximately((float)a.w, (float)b.w, (float)epsilon);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the squared distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong DistanceSqr(in ulong4 a, in ulong4 b) => (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z) + (a.w - b.w) * (a.w - b.w);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Distance(in ulong4 a, in ulong4 b) => Sqrt((float)DistanceSqr(a, b));
        /// <summary>
        /// Returns a new vector with components limited between the components of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(in ulong4 vector, in ulong4 min, in ulong4 max) => new ulong4(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y), Clamp(vector.z, min.z, max.z), Clamp(vector.w, min.w, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(in ulong4 vector, in ulong4 min, ulong max) => new ulong4(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max), Clamp(vector.z, min.z, max), Clamp(vector.w, min.w, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(in ulong4 vector, ulong min, in ulong4 max) => new ulong4(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y), Clamp(vector.z, min, max.z), Clamp(vector.w, min, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(in ulong4 vector, ulong min, ulong max) => new ulong4(Clamp(vector.x, min, max), Clamp(vector.y, min, max), Clamp(vector.z, min, max), Clamp(vector.w, min, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(ulong vector, in ulong4 min, in ulong4 max) => new ulong4(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y), Clamp(vector, min.z, max.z), Clamp(vector, min.w, max.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(ulong vector, in ulong4 min, ulong max) => new ulong4(Clamp(vector, min.x, max), Clamp(vector, min.y, max), Clamp(vector, min.z, max), Clamp(vector, min.w, max));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between scalars.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Clamp(ulong vector, ulong min, in ulong4 max) => new ulong4(Clamp(vector, min, max.x), Clamp(vector, min, max.y), Clamp(vector, min, max.z), Clamp(vector, min, max.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Min(in ulong4 a, in ulong4 b) => new ulong4(Min(a.x, b.x), Min(a.y, b.y), Min(a.z, b.z), Min(a.w, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Min(ulong a, in ulong4 b) => new ulong4(Min(a, b.x), Min(a, b.y), Min(a, b.z), Min(a, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the minimum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Min(in ulong4 a, ulong b) => new ulong4(Min(a.x, b), Min(a.y, b), Min(a.z, b), Min(a.w, b));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Max(in ulong4 a, in ulong4 b) => new ulong4(Max(a.x, b.x), Max(a.y, b.y), Max(a.z, b.z), Max(a.w, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Max(ulong a, in ulong4 b) => new ulong4(Max(a, b.x), Max(a, b.y), Max(a, b.z), Max(a, b.w));
        /// <param name="a">The first vector.</param>
        /// <param name="b">The second vector.</param>
        /// <summary>
        /// Returns a new vector, where the componenets are the maximum of the two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Max(in ulong4 a, ulong b) => new ulong4(Max(a.x, b), Max(a.y, b), Max(a.z, b), Max(a.w, b));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Repeat(in ulong4 v, in ulong4 length) => new ulong4(Repeat(v.x, length.x), Repeat(v.y, length.y), Repeat(v.z, length.z), Repeat(v.w, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Repeat(ulong v, in ulong4 length) => new ulong4(Repeat(v, length.x), Repeat(v, length.y), Repeat(v, length.z), Repeat(v, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length, looping around at the end of the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 Repeat(in ulong4 v, ulong length) => new ulong4(Repeat(v.x, length), Repeat(v.y, length), Repeat(v.z, length), Repeat(v.w, length));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 PingPong(in ulong4 v, in ulong4 length) => new ulong4(PingPong(v.x, length.x), PingPong(v.y, length.y), PingPong(v.z, length.z), PingPong(v.w, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 PingPong(ulong v, in ulong4 length) => new ulong4(PingPong(v, length.x), PingPong(v, length.y), PingPong(v, length.z), PingPong(v, length.w));
        /// <param name="v">The vector to be wrapped.</param>
        /// <param name="length">The value for the wrap.</param>
        /// <summary>
        /// Limits the vector components between zero and the length.
        /// </summary>
        /// <remarks>
        /// If we hit the edge of a range, instead of going back to the start
        /// of that range, that value is flipped. Mostly useful when you need
        /// a value to increase and decrease between two values,
        /// rather than looping around. Imagine holding a ball - it doesn't
        /// jump back to your hand when it hits the floor, it bounces.
        /// </remarks>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong4 PingPong(in ulong4 v, ulong length) => new ulong4(PingPong(v.x, length), PingPong(v.y, length), PingPong(v.z, length), PingPong(v.w, length));

        /// <param name="from">The position we are interpolating from.</param>
        /// <param name="to">The position we are interpolating to.</param>
        /// <param name="lerp">The T value for the lerp.</param>
        /// <summary>
        /// Lerps between two positions.
        /// </summary>
        public static ulong4 Lerp(in ulong4 from, in ulong4 to, float lerp) => new ulong4(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp), Lerp(from.z, to.z, lerp), Lerp(from.w, to.w, lerp));
        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the smallest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int MinComponent(in int4 v) => Min(v.x, v.y, v.z, v.w);
        /// <param name="v">The vector to check.</param>
        /// <summary>
        /// Finds the largest value in the components of the vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int MaxComponent(in int4 v) => Max(v.x, v.y, v.z, v.w);

        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, using the approximate float epsilon as the amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in int4 a, in int4 b) => Approximately((float)a.x, (float)b.x, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.y, (float)b.y, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.z, (float)b.z, APPROXIMATELY_FLOAT_EPSILON) && Approximately((float)a.w, (float)b.w, APPROXIMATELY_FLOAT_EPSILON);
        /// <param name="a">The first value to compare.</param>
        /// <param name="b">The second value to compare.</param>
        /// <param name="epsilon">The amount of leeway for the comparison.</param>
        /// <summary>
        /// Checks if the two values are approximately equal, with a given amount of leeway.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static bool Approximately(in int4 a, in int4 b, int epsilon) => Approximately((float)a.x, (float)b.x, (float)epsilon) && Approximately((float)a.y, (float)b.y, (float)epsilon) && Approximately((float)a.z, (float)b.z, (float)epsilon) && Approximately((float)a.w, (float)b.w, (float)epsilon);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the squared distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int DistanceSqr(in int4 a, in int4 b) => (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z) + (a.w - b.w) * (a.w - b.w);
        /// <param name="a">The first point to compare.</param>
        /// <param name="b">The second point to compare.</param>
        /// <summary>
        /// Gets the distance between two points.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static float Distance(in int4 a, in int4 b) => Sqrt((float)DistanceSqr(a, b));
        /// <param name="n">The vector to take the absolute value of.</param>
        /// <summary>
        /// Returns a new vector with the absolute value of each component.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Abs(in int4 n) => new int4(Abs(n.x), Abs(n.y), Abs(n.z), Abs(n.w));
        /// <param name="vector">The vector to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between the components of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Clamp(in int4 vector, in int4 min, in int4 max) => new int4(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y), Clamp(vector.z, min.z, max.z), Clamp(vector.w, min.w, max.w));
        /// <param name="vector">The value to clamp.</param>
        /// <param name="min">The minimum to clamp to.</param>
        /// <param name="max">The maximum to clamp to.</param>
        /// <summary>
        /// Returns a new vector with components limited between the components of two vectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)] public static int4 Clamp(int vector, in int4 min, in int4 max) => new int4(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y), Clamp(vector, min.z, max.z), Clamp(vector, min.w, max.w));
    }
}
