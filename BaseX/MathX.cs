using System;
using System.Runtime.CompilerServices;

namespace BaseX
{
    /// <summary>
    /// Mathmatical support functions.
    /// </summary>
    public static partial class MathX
    {

        private static readonly floatQ float_orthoX = new floatQ(-1.0f, 0.0f, 0.0f, 1f);
        private static readonly floatQ float_orthoY = new floatQ(0.0f, 1f, 0.0f, -1f);
        private static readonly doubleQ double_orthoX = new doubleQ(-1.0d, 0.0d, 0.0d, 1d);
        private static readonly doubleQ double_orthoY = new doubleQ(0.0d, 1d, 0.0d, -1d);

        /// <summary>
        /// Constant to compare floats against 0.
        /// </summary>
        public const float FLOAT_EPSILON = 1.17549435E-38f;

        /// <summary>
        /// Constant to compare doubles against 0.
        /// </summary>
        public const double DOUBLE_EPSILON = 2.2250738585072014E-308d;


        /// <summary>
        /// Constant to compare floats against 0 when using <see cref="Approximately(float,float)"/>.
        /// </summary>
        public const float APPROXIMATELY_FLOAT_EPSILON = 9.403955E-38f;


        /// <summary>
        /// Constant to compare doubles against 0 when using <see cref="Approximately(double, double)"/>.
        /// </summary>
        public const double APPROXIMATELY_DOUBLE_EPSILON = 1.7800590868057611E-307d;

        /// <summary>
        /// Half of <see cref="PI"/>.
        /// </summary>
        public const float HALF_PI = (float)(Math.PI / 2.0f);

        /// <summary>
        /// PI
        /// </summary>
        public const float PI = (float)Math.PI;

        /// <summary>
        /// 2 * <see cref="PI"/>
        /// </summary>
        public const float TAU = (float)(Math.PI * 2.0f);

        /// <summary>
        /// 1 / <see cref="HALF_PI"/>
        /// </summary>
        public const float INV_HALF_PI = (float)(2.0f / Math.PI);

        /// <summary>
        /// 1 / PI
        /// </summary>
        public const float INV_PI = (float)(1.0f / Math.PI);

        /// <summary>
        /// 1 / <see cref="TAU"/>
        /// </summary>
        public const float INV_TAU = (float)(1.0f / (Math.PI * 2.0f));

        /// <summary>
        /// sqrt(2)
        /// </summary>
        public const float SQRT2 = 1.4142135f;

        /// <summary>
        /// e
        /// </summary>
        public const float E = (float)Math.E;

        /// <summary>
        /// (1 + sqrt(5)) / 2
        /// </summary>
        public const float PHI = 1.618034f;

        public const float Deg2Rad = (float)(Math.PI / 180.0f);

        public const float Rad2Deg = (float)(180.0f / Math.PI);

        #region colorX

        /// <summary>
        /// Lerps between 2 <see cref="colorX"/> colors. The color multiplication is done per each channel separatelly.
        /// </summary>
        /// <param name="a"> The color to lerp from.</param>
        /// <param name="b"> The color to lerp to.</param>
        /// <param name="lerp"> The lerp value.</param>
        /// <returns></returns>
        public static colorX Lerp(in colorX a, in colorX b, float lerp)
        {
            // This check returns a itself, keeping its original profile. Values strictly between 0
            // and 1 instead produce a Linear color, so the profile of the result depends on lerp.
            if (lerp <= 0)
                return a;

            // This returns b unchanged in its own profile.
            if (lerp >= 1f)
                return b;

            // The clamped path is known to have 0 < lerp < 1 here.
            return LerpUnclamped(in a, in b, lerp);
        }

        /// <summary>
        /// Unclamped version of <see cref="Lerp(in colorX, in colorX, float)"/>.
        /// </summary>
        /// <param name="a"> The color to lerp from.</param>
        /// <param name="b"> The color to lerp to.</param>
        /// <param name="lerp"> The lerp value.</param>
        /// <returns></returns>
        public static colorX LerpUnclamped(in colorX a, in colorX b, float lerp)
        {
            // weightA is the weight of a and lerp is the weight of b. For lerp = 0.25, the result is
            // 75% of a plus 25% of b per channel.
            float weightA = 1f - lerp;

            // Both colors are read in linear space before mixing, so the blend is the same
            // whatever profiles the inputs carry. The result is always tagged Linear, even when a
            // and b share another profile.
            color colorA = a.LinearColor;
            color colorB = b.LinearColor;
            // Alpha is blended with the same weights as the color channels. Values of lerp outside
            // [0, 1] extrapolate, and channels may leave the [0, 1] range.
            return new colorX(colorA.r * weightA + colorB.r * lerp, colorA.g * weightA + colorB.g * lerp, colorA.b * weightA + colorB.b * lerp, colorA.a * weightA + colorB.a * lerp, ColorProfile.Linear);
        }

        /// <summary>
        /// Returns color, which has all components from provided colors that have the lower values.
        /// </summary>
        /// <param name="a">Source color.</param>
        /// <param name="b">Target color.</param>
        /// <returns>Color with minimum components from the colors.</returns>
        public static colorX Min(in colorX a, in colorX b)
        {
            float4 c;
            float4 d;
            // When the profiles match, the raw stored channels can be compared directly and the
            // result keeps that profile. Mixing profiles would compare values from different color
            // spaces.
            if (a.profile == b.profile)
            {
                c = (float4)a.baseColor;
                d = (float4)b.baseColor;
                // The minimum is taken per channel, alpha included, so the result can combine
                // channels from both colors.
                float4 p = MathX.Min(c, d);
                return new colorX(p, a.profile);
            }
            else
            {
                // When the profiles differ, both colors are converted to linear first. The result
                // is tagged Linear, so its profile can differ from both inputs.
                c = (float4)a.LinearColor;
                d = (float4)b.LinearColor;
                float4 p = MathX.Min(c, d);
                return new colorX(p, ColorProfile.Linear);
            }
        }

        /// <summary>
        /// Returns color, which has all components from provided colors that have the greater values.
        /// </summary>
        /// <param name="a">Source color.</param>
        /// <param name="b">Target color.</param>
        /// <returns>Color with maximum components from the colors.</returns>
        public static colorX Max(in colorX a, in colorX b)
        {
            float4 c;
            float4 d;
            // This uses the same rule as Min. The stored values are used as-is only when both
            // profiles agree, and otherwise the comparison is done in linear space with a Linear
            // result.
            if (a.profile == b.profile)
            {
                c = (float4)a.baseColor;
                d = (float4)b.baseColor;
                // The maximum is taken per channel, including alpha.
                float4 p = MathX.Max(c, d);
                return new colorX(p, a.profile);
            }
            else
            {
                // Mismatched profiles are converted to linear so that the comparison is between
                // values in one space.
                c = (float4)a.LinearColor;
                d = (float4)b.LinearColor;
                float4 p = MathX.Max(c, d);
                return new colorX(p, ColorProfile.Linear);
            }
        }

        /// <summary>
        /// Repeats provided colors: if it goes out of bounds, it loops over.
        /// </summary>
        /// <param name="a">Source color.</param>
        /// <param name="b">Border color.</param>
        /// <returns>Color between (0; border color).</returns>
        public static colorX Repeat(in colorX a, in colorX b)
        {
            float4 c;
            float4 d;
            // The wrap is done in a shared color space. The stored channels are used when the
            // profiles agree, and linear values are used otherwise.
            if (a.profile == b.profile)
            {
                c = (float4)a.baseColor;
                d = (float4)b.baseColor;
                // Each channel of a is wrapped into the range set by the matching channel of b,
                // alpha included.
                var p = MathX.Repeat(c, d);
                return new colorX(p, a.profile);
            }
            else
            {
                // The border color is converted too, so the range is measured in the same space as
                // the value being wrapped.
                c = (float4)a.LinearColor;
                d = (float4)b.LinearColor;
                var p = MathX.Repeat(c, d);
                return new colorX(p, ColorProfile.Linear);
            }
        }

        /// <summary>
        /// Returns a color, where all the components of the provided one are absolute.
        /// </summary>
        /// <param name="n">Color to transform into absolute value.</param>
        /// <returns>Color made from absolute values of the provided one.</returns>
        public static colorX Abs(in colorX n)
        {
            // No conversion is needed for a single color. The stored channels are used directly
            // and the profile is kept, so the result is in the same space as n.
            float4 v = (float4)n.baseColor;
            float4 p = MathX.Abs(v);
            return new colorX(p, n.profile);
        }

        /// <summary>
        /// This function will return the same color in case it's valid colorX (Alpha >= 0; R, G, B >= 0, Alpha is finite, R, G and B are finite).
        /// Otherwise <seealso cref="colorX.Black"/> will be returned instead.
        /// </summary>
        /// <param name="n">Color to check.</param>
        /// <returns>Either the same or default color.</returns>
        public static colorX FilterInvalid(in colorX n)
        {
            // The check runs on the stored channels in n's own profile, and the profile is carried
            // to the result unchanged.
            float4 v = (float4)n.baseColor;
            float4 p = MathX.FilterInvalid(v);
            return new colorX(p, n.profile);
        }

        /// <summary>
        /// This function will return false if the two colors are different from each other (R, G, B values differ specificated amount of times).
        /// </summary>
        /// <param name="a">Color to compare.</param>
        /// <param name="b">Color to compare to.</param>
        /// <returns>True if the colors are much similar to each other, false otherwise.</returns>
        public static bool Approximately(in colorX a, in colorX b)
        {
            float4 c;
            float4 d;
            // The channels are compared in a common space. Two colors with different profiles can
            // be approximately equal only after both are made linear.
            if (a.profile == b.profile)
            {
                c = (float4)a.baseColor;
                d = (float4)b.baseColor;
                return MathX.Approximately(c, d);
            } else
            {
                // Tolerances apply to linear values here, which can differ in scale from the
                // stored values of a non-linear profile.
                c = (float4)a.LinearColor;
                d = (float4)b.LinearColor;
                return MathX.Approximately(c, d);
            }
        }

        /// <summary>
        /// This tests whether every channel of n lies between the matching channels of min and max.
        /// </summary>
        public static bool IsBetween(in colorX n, in colorX min, in colorX max)
        {
            float4 pA;
            float4 pB;
            // The stored values are used only when all three profiles agree. If any one differs,
            // all three are converted to linear, so the bounds and the value are always in one
            // space.
            if (n.profile == min.profile && min.profile == max.profile)
            {
                float4 p = (float4)n.baseColor;
                pA = (float4)min.baseColor;
                pB = (float4)max.baseColor;
                return MathX.IsBetween(p, pA, pB);
            } else
            {
                // This is the mixed-profile case, where every color is compared in linear space.
                float4 p = (float4)n.LinearColor;
                pA = (float4)min.LinearColor;
                pB = (float4)max.LinearColor;
                return MathX.IsBetween(p, pA, pB);
            }
        }

        #endregion

        #region floatQ

        /// <summary>
        /// Tests if two <see cref="floatQ"/>s are approximatelly the same (their values are different less than <see cref="APPROXIMATELY_FLOAT_EPSILON"/>).
        /// </summary>
        /// <param name="a"> The fist quaternion to compare.</param>
        /// <param name="b"> The second quaternion to compare.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in floatQ a, in floatQ b)
        {
            // The default tolerance is tiny, so in practice this is close to an exact comparison
            // per component. q and -q are not treated as equal here even though they describe the
            // same rotation.
            return Approximately(a.x, b.x, MathX.APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.y, b.y, MathX.APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.z, b.z, MathX.APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.w, b.w, MathX.APPROXIMATELY_FLOAT_EPSILON);
        }

        /// <summary>
        /// Tests if two <see cref="floatQ"/>s are approximatelly the same (their values are different less than provided <paramref name="epsilon"/> float).
        /// </summary>
        /// <param name="a"> The first floatQ to compare.</param>
        /// <param name="b"> The second floatQ to compare.</param>
        /// <param name="epsilon">The precision of the equality.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in floatQ a, in floatQ b, float epsilon)
        {
            // All four components must be within epsilon. The test is component-wise, so q and -q
            // compare as different.
            return Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon) && Approximately(a.z, b.z, epsilon) && Approximately(a.w, b.w, epsilon);
        }

        /// <summary>
        /// Do a sphirical interpolation between two <see cref="floatQ"/>s. Returns a normalized quaternion.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        public static floatQ Slerp(in floatQ a, floatQ b, float lerp)
        {
            // The lerp value is clamped by returning an endpoint unchanged. Both a and b come back
            // exactly as given, even if they are not normalized and without the sign flip applied
            // below.
            if (lerp <= 0f)
            {
                return a;
            }
            else if (lerp >= 1f)
            {
                return b;
            }
            else
            {
                // The sum of component products is the cosine of half the angle between the two
                // rotations, assuming both inputs are unit quaternions. It decides which of the
                // two equivalent signs of b to interpolate towards and feeds the sine weights
                // below.
                float dot = a.w * b.w + a.x * b.x + a.y * b.y + a.z * b.z;
                // q and -q describe the same rotation. A negative dot means the path through b is
                // longer than the path through -b, so b is flipped to take the shorter arc.
                // Without this the interpolation can swing the long way round.
                if (dot < 0)
                {
                    // Only the local copy is flipped. This parameter is taken by value rather than
                    // with "in" so that it can be reassigned here.
                    b = b.Negated;
                    dot = -dot;
                }
                // When dot reaches 1 (or rounds past it), Acos gives 0 and the Sqrt below gives 0,
                // so the weights would divide by zero. The rotations count as identical and b is
                // returned. Because b may have just been negated, the returned value can have the
                // opposite sign to the caller's b while describing the same rotation.
                if (dot >= 1)
                {
                    return b;
                }
                // w is the half-angle between the rotations, in radians. For dot = 0.5, w =
                // Acos(0.5), about 1.047.
                float w = Acos(dot);
                // s is sin(w), worked out from the cosine as sqrt(1 - cos^2). For dot = 0.5, s =
                // sqrt(0.75), about 0.866. It is never zero here because dot < 1 was checked
                // above.
                float s = Sqrt(1f - dot * dot);
                // This is the weight for a. At lerp = 0 it equals sin(w)/sin(w) = 1, and it falls
                // to 0 as lerp approaches 1. For dot = 0.5 and lerp = 0.5, t = sin(0.5236)/0.866,
                // about 0.577.
                float t = Sin((1f - lerp) * w) / s;
                // This is the weight for b, symmetric to t. With the same numbers, u is also about
                // 0.577, so the midpoint is (a + b) * 0.577. The result has unit length when a and
                // b do, and it is not renormalized.
                float u = Sin(lerp * w) / s;
                // No normalization step follows. Unit length depends on both inputs already being
                // unit quaternions.
                return new floatQ(a.x * t + b.x * u, a.y * t + b.y * u, a.z * t + b.z * u, a.w * t + b.w * u);
            }
        }

        /// <summary>
        /// Do a linear interpolation between two <see cref="floatQ"/>s. Doesn't guarantee a normalized quaternion, you will need to manually normalize it in case it's required.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static floatQ Lerp(in floatQ a, in floatQ b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            else if (lerp >= 1f)
            {
                return b;
            }
            else
            {
                // The clamped path normalizes only between the endpoints. At or past an endpoint
                // the input is returned unchanged and unnormalized.
                return new floatQ((a.x + (b.x - a.x) * lerp), (a.y + (b.y - a.y) * lerp), (a.z + (b.z - a.z) * lerp), (a.w + (b.w - a.w) * lerp)).FastNormalized;
            }
        }

        /// <summary>
        /// Unclamped version of <see cref="Lerp(in floatQ, in floatQ, float)"/>.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors.</param>
        /// <returns>Normalized quaternion.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static floatQ LerpUnclamped(in floatQ a, in floatQ b, float lerp)
        {
            // Every result is FastNormalized, including values of lerp outside [0, 1], which
            // extrapolate before normalizing.
            return new floatQ((a.x + (b.x - a.x) * lerp), (a.y + (b.y - a.y) * lerp), (a.z + (b.z - a.z) * lerp), (a.w + (b.w - a.w) * lerp)).FastNormalized;
        }

        /// <summary>
        /// Calculates the dot product of two <see cref="floatQ"/>s.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Dot product of the provided quaternions.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Dot(in floatQ a, in floatQ b)
        {
            // For unit quaternions this is the cosine of half the angle between them, and it lies
            // in [-1, 1].
            return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
        }

        /// <summary>
        /// Calculates the angle between 2 <see cref="floatQ"/>s in radians.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Angle in radians.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float AngleRad(in floatQ a, in floatQ b)
        {
            // The absolute value of the dot treats q and -q as the same rotation, so the result
            // lies in [0, pi]. Min with 1 keeps rounding error such as 1.0000001 from reaching
            // Acos, which would return NaN. Doubling turns the half-angle into the full rotation
            // angle. For example, dot = 0.7071 gives about 1.571 radians.
            return Acos(Min(Abs(Dot(a, b)), 1f)) * 2.0f;
        }

        /// <summary>
        /// Calculates the angle between 2 <see cref="floatQ"/>s in degrees.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Angle in degrees.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Angle(in floatQ a, in floatQ b)
        {
            // This uses the same clamped half-angle formula as AngleRad, converted to degrees. For
            // example, dot = 0.7071 gives about 90 degrees.
            return Acos(Min(Abs(Dot(a, b)), 1f)) * 2f * MathX.Rad2Deg;
        }

        /// <summary>
        /// Returns a rotation that rotates <paramref name="from"/> towards <paramref name="to"/> by no more than
        /// <paramref name="maxAngle"/> degrees.
        /// Negative values for maximum angle can be used to rotate from <paramref name="to"/> towards <paramref name="from"/>.
        /// </summary>
        /// <param name="from">Source quaternion.</param>
        /// <param name="to">Target quaternion.</param>
        /// <param name="maxAngle">Max angle to rotate degrees.</param>
        /// <returns>Rotated <see cref="floatQ"/>.</returns>
        public static floatQ RotateTowards(in floatQ from, in floatQ to, float maxAngle)
        {
            // delta is in degrees and never negative, so maxAngle must also be given in degrees.
            float delta = Angle(from, to);
            // Returning early here avoids dividing by zero below. It also skips Slerp when the two
            // rotations already match within the precision of Angle.
            if (delta == 0)
            {
                return from;
            }
            // This is the fraction of the remaining angle to cover. For a 90 degree gap and
            // maxAngle 30, t = 0.333. A maxAngle of 90 or more gives t = 1, so the result is
            // exactly to. A negative maxAngle gives t <= 0, which Slerp clamps to return from.
            var t = Min(1f, maxAngle / delta);
            // Slerp clamps t to [0, 1], so the step never overshoots to.
            return Slerp(from, to, t);
        }

        /// <summary>
        /// Returns a rotation that rotates <paramref name="from"/> towards <paramref name="to"/>.
        /// </summary>
        /// <param name="from">Source quaternion.</param>
        /// <param name="to">Target quaternion.</param>
        /// <param name="rotationAngle">Angle to rotate degrees.</param>
        /// <returns>Rotated <see cref="floatQ"/>.</returns>
        public static floatQ RotateByAngle(in floatQ from, in floatQ to, float rotationAngle)
        {
            // The angle is in degrees, which matches the unit of rotationAngle.
            float angle = Angle(from, to);
            // This early return prevents a division by zero. When the rotations match, from is
            // returned unchanged.
            if (angle == 0)
            {
                return from;
            }
            // No Min clamp is applied here. Values of t above 1 or below 0 rely on Slerp returning
            // the matching endpoint, so the result still never goes past to or before from.
            var t = rotationAngle / angle;
            return Slerp(from, to, t);
        }

        /// <summary>
        /// Gets the angle of the axis out of the provided quaternion.
        /// </summary>
        /// <param name="rotation">Quaternion to get axis angle from.</param>
        /// <returns>The angle of the axis in the provided quaternion.</returns>
        public static float AxisAngle(in floatQ rotation)
        {
            // Acos needs w in [-1, 1]. Here w is not clamped, so a value slightly past 1 from
            // rounding yields NaN. For w = 0.7071, the result is about 90 degrees. A negative w
            // gives angles above 180.
            return 2 * (Acos(rotation.w)) * MathX.Rad2Deg;
        }

        /// <summary>
        /// Creates an <see cref="floatQ"/> rotation, with all the transformations made absolute.
        /// </summary>
        /// <param name="q"> The rotation to make absolute.</param>
        /// <returns>New floatQ, with all the components being absolute.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static floatQ Abs(in floatQ q)
        {
            // Taking the absolute value of each component does not preserve the rotation. The
            // result is a new value, not an equivalent orientation.
            return new floatQ(Abs(q.x), Abs(q.y), Abs(q.z), Abs(q.w));
        }

        #endregion

        #region doubleQ

        /// <summary>
        /// Tests if two <see cref="doubleQ"/>s are approximatelly the same (their values are different less than <see cref="APPROXIMATELY_DOUBLE_EPSILON"/>).
        /// </summary>
        /// <param name="a"> The fist quaternion to compare.</param>
        /// <param name="b"> The second quaternion to compare.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in doubleQ a, in doubleQ b)
        {
            // This compares per component with the shared double tolerance. Sign-flipped
            // quaternions compare as different.
            return Approximately(a.x, b.x, MathX.APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.y, b.y, MathX.APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.z, b.z, MathX.APPROXIMATELY_DOUBLE_EPSILON) && Approximately(a.w, b.w, MathX.APPROXIMATELY_DOUBLE_EPSILON);
        }

        /// <summary>
        /// Tests if two <see cref="doubleQ"/>s are approximatelly the same (their values are different less than provided <paramref name="epsilon"/> float).
        /// </summary>
        /// <param name="a"> The fist quaternion to compare.</param>
        /// <param name="b"> The second quaternion to compare.</param>
        /// <param name="epsilon">The precision of the equality.</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in doubleQ a, in doubleQ b, double epsilon)
        {
            // All four components must be within epsilon.
            return Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon) && Approximately(a.z, b.z, epsilon) && Approximately(a.w, b.w, epsilon);
        }

        /// <summary>
        /// Do a sphirical interpolation between two <see cref="doubleQ"/>s. Returns a normalized quaternion.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        public static doubleQ Slerp(in doubleQ a, in doubleQ b, float lerp)
        {
            // The float interpolant is widened to double and passed to the double overload, which
            // does the clamping and the shortest-arc handling.
            return Slerp(in a, b, (double)lerp);
        }

        /// <summary>
        /// Do a linear interpolation between two <see cref="doubleQ"/>s. Doesn't guarantee a normalized quaternion, you will need to manually normalize it in case it's required.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        public static doubleQ Lerp(in doubleQ a, in doubleQ b, float lerp)
        {
            // The double overload already returns a FastNormalized value for 0 < lerp < 1, so that
            // case is normalized twice. The endpoint cases are normalized once here.
            return MathX.Lerp(in a, in b, (double)lerp).FastNormalized;
        }

        /// <summary>
        /// Do a sphirical interpolation between two <see cref="doubleQ"/>s. Returns a normalized quaternion.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        public static doubleQ Slerp(in doubleQ a, doubleQ b, double lerp)
        {
            // Out-of-range lerp values return an endpoint exactly as given. RotateByAngle relies
            // on this to stop at the target when the requested angle exceeds the distance.
            if (lerp <= 0f)
            {
                return a;
            }
            else if (lerp >= 1f)
            {
                return b;
            }
            else
            {
                // This is the same shortest-arc test as the float version, done in double
                // precision. The 0f and 1f literals in this method are widened to double, so the
                // thresholds are unchanged.
                double dot = a.w * b.w + a.x * b.x + a.y * b.y + a.z * b.z;
                // This flips the local copy of b so the interpolation follows the shorter of the
                // two equivalent arcs. Here too b is taken by value so that it can be reassigned.
                if (dot < 0)
                {
                    b = b.Negated;
                    dot = -dot;
                }
                // This guards the division by sin(w) below. Identical or nearly identical
                // rotations return b, which may have been negated above.
                if (dot >= 1)
                {
                    return b;
                }
                // This is the half-angle in radians between the two rotations after the sign
                // correction.
                double w = Acos(dot);
                // s is sin(w), which is never zero because dot < 1 holds here.
                double s = Sqrt(1f - dot * dot);
                // The weight for a is 1 at lerp = 0 and falls towards 0 at lerp = 1.
                double t = Sin((1f - lerp) * w) / s;
                // The weight for b mirrors t. For dot = 0.5 and lerp = 0.5, both weights are about
                // 0.577.
                double u = Sin(lerp * w) / s;
                return new doubleQ(a.x * t + b.x * u, a.y * t + b.y * u, a.z * t + b.z * u, a.w * t + b.w * u);
            }
        }

        /// <summary>
        /// Do a linear interpolation between two <see cref="doubleQ"/>s. Doesn't guarantee a normalized quaternion, you will need to manually normalize it in case it's required.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors. Values outside of [0-1] will be clamped to [0-1].</param>
        /// <returns>Normalized quaternion.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static doubleQ Lerp(in doubleQ a, in doubleQ b, double lerp)
        {
            // These are the endpoint returns, which are not normalized. Only interior values pass
            // through FastNormalized.
            if (lerp <= 0f)
            {
                return a;
            }
            else if (lerp >= 1f)
            {
                return b;
            }
            else
            {
                // The result is a straight-line blend of components, rescaled to unit length.
                return new doubleQ((a.x + (b.x - a.x) * lerp), (a.y + (b.y - a.y) * lerp), (a.z + (b.z - a.z) * lerp), (a.w + (b.w - a.w) * lerp)).FastNormalized;
            }
        }

        /// <summary>
        /// Unclamped version of <see cref="Lerp(in doubleQ, in doubleQ, float)"/>.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <param name="lerp">Interpolator between factors.</param>
        /// <returns>Normalized quaternion.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static doubleQ LerpUnclamped(in doubleQ a, in doubleQ b, double lerp)
        {
            // There is no clamp, so extrapolated blends are also rescaled to unit length.
            return new doubleQ((a.x + (b.x - a.x) * lerp), (a.y + (b.y - a.y) * lerp), (a.z + (b.z - a.z) * lerp), (a.w + (b.w - a.w) * lerp)).FastNormalized;
        }

        /// <summary>
        /// Calculates the dot product of two <see cref="doubleQ"/>s.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Dot product of the provided quaternions.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Dot(in doubleQ a, in doubleQ b)
        {
            // For unit quaternions the result is the cosine of the half-angle, in [-1, 1].
            return a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
        }

        /// <summary>
        /// Calculates the angle between 2 <see cref="doubleQ"/>s in radians.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Angle in radians.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double AngleRad(in doubleQ a, in doubleQ b)
        {
            // The clamp to 1 keeps Acos out of NaN when rounding pushes |dot| slightly above 1.
            // The result is in [0, pi] radians.
            return Acos(Min(Abs(Dot(a, b)), 1.0d)) * 2.0d;
        }

        /// <summary>
        /// Calculates the angle between 2 <see cref="doubleQ"/>s in degrees.
        /// </summary>
        /// <param name="a">Source quaternion.</param>
        /// <param name="b">Target quaternion.</param>
        /// <returns>Angle in degrees.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Angle(in doubleQ a, in doubleQ b)
        {
            // Rad2Deg is a float constant widened to double, so the degree result carries float
            // precision in its conversion factor.
            return Acos(Min(Abs(Dot(a, b)), 1.0d)) * 2.0d * (double)MathX.Rad2Deg;
        }

        /// <summary>
        /// Returns a rotation that rotates <paramref name="from"/> towards <paramref name="to"/> by no more than
        /// <paramref name="maxAngle"/> degrees.
        /// Negative values for maximum angle can be used to rotate from <paramref name="to"/> towards <paramref name="from"/>.
        /// </summary>
        /// <param name="from">Source quaternion.</param>
        /// <param name="to">Target quaternion.</param>
        /// <param name="maxAngle">Max angle to rotate degrees.</param>
        /// <returns>Rotated <see cref="doubleQ"/>.</returns>
        public static doubleQ RotateTowards(in doubleQ from, in doubleQ to, double maxAngle)
        {
            // delta is in degrees and lies in [0, 360].
            double delta = Angle(from, to);
            // This avoids dividing by zero when both rotations are equal.
            if (delta == 0d)
            {
                return from;
            }
            // The fraction is capped at 1, and Slerp clamps values below 0. For delta 120 and
            // maxAngle 40, t = 0.333.
            var t = Min(1d, maxAngle / delta);
            return Slerp(from, to, t);
        }

        /// <summary>
        /// Returns a rotation that rotates <paramref name="from"/> towards <paramref name="to"/>.
        /// </summary>
        /// <param name="from">Source quaternion.</param>
        /// <param name="to">Target quaternion.</param>
        /// <param name="rotationAngle">Angle to rotate degrees.</param>
        /// <returns>Rotated <see cref="doubleQ"/>.</returns>
        public static doubleQ RotateByAngle(in doubleQ from, in doubleQ to, double rotationAngle)
        {
            // This is the angle in degrees between the rotations, compared against rotationAngle.
            double angle = Angle(from, to);
            // This avoids dividing by zero when both rotations are equal.
            if (angle == 0d)
            {
                return from;
            }
            // The ratio is unclamped, and Slerp's endpoint returns bound the result.
            var t = rotationAngle / angle;
            return Slerp(from, to, t);
        }

        /// <summary>
        /// Gets the angle of the axis out of the provided quaternion.
        /// </summary>
        /// <param name="rotation">Quaternion to get axis angle from.</param>
        /// <returns>The angle of the axis in the provided quaternion.</returns>
        public static double AxisAngle(in doubleQ rotation)
        {
            // This uses the same formula as the float version. w must lie in [-1, 1] for the
            // result to be a number.
            return 2d * (Acos(rotation.w)) * (double)MathX.Rad2Deg;
        }

        /// <summary>
        /// Creates an <see cref="doubleQ"/> rotation, with all the transformations made absolute.
        /// </summary>
        /// <param name="q"> The rotation to make absolute.</param>
        /// <returns>New doubleQ, with all the components being absolute.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static doubleQ Abs(in doubleQ q)
        {
            // This is a component-wise absolute value and does not represent the same rotation.
            return new doubleQ(Abs(q.x), Abs(q.y), Abs(q.z), Abs(q.w));
        }
        #endregion
        #region Unsigned 2 Component Integer

        /// <summary>
        /// Min components of an uint2.
        /// </summary>
        /// <param name="v">uint2.</param>
        /// <returns>Lowest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint MinComponent(in uint2 v) { return Min(v.x, v.y); }

        /// <summary>
        /// Max components of an uint2.
        /// </summary>
        /// <param name="v">uint2.</param>
        /// <returns>Highest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint MaxComponent(in uint2 v) { return Max(v.x, v.y); }

        /// <summary>
        /// Tests if two <see cref="uint2"/> are appoximately equal to each other (difference is less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="uint2"/> to compare.</param>
        /// <param name="b"> The second <see cref="uint2"/> to compare.</param>
        /// <returns> Is the difference less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in uint2 a, in uint2 b)
        {
            // Each unsigned component is converted to float before comparing. Values above 2^24
            // lose precision, so distinct large integers can convert to the same float and compare
            // as equal.
            return MathX.Approximately((float)a.x, (float)b.x, MathX.APPROXIMATELY_FLOAT_EPSILON) && MathX.Approximately((float)a.y, (float)b.y, MathX.APPROXIMATELY_FLOAT_EPSILON);
        }

        /// <summary>
        /// Tests if two <see cref="uint2"/> are appoximately equal to each other (difference is less than specified <paramref name="epsilon"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="uint2"/> to compare.</param>
        /// <param name="b"> The second <see cref="uint2"/> to compare.</param>
        /// <returns> Is the difference less than <paramref name="epsilon"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in uint2 a, in uint2 b, uint epsilon)
        {
            // The epsilon is converted to float as well. Passing 0 makes this an equality test on
            // the float-converted values.
            return MathX.Approximately((float)a.x, (float)b.x, (float)epsilon) && MathX.Approximately((float)a.y, (float)b.y, (float)epsilon);
        }

        /// <summary>
        /// Computes the squared distance between two <see cref="uint2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="uint2"/>.</param>
        /// <param name="b">Second <see cref="uint2"/>.</param>
        /// <returns>The squared distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint DistanceSqr(in uint2 a, in uint2 b)
        {
            return (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y);
        }

        /// <summary>
        /// Computes the distance between two <see cref="uint2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="uint2"/>.</param>
        /// <param name="b">Second <see cref="uint2"/>.</param>
        /// <returns>The distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Distance(in uint2 a, in uint2 b)
        {
            // DistanceSqr is computed in uint arithmetic first, and only its result is converted
            // to float for Sqrt. For (0,0) and (3,4), the squared distance is 25 and the distance
            // is 5.
            return MathX.Sqrt((float)DistanceSqr(a, b));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(in uint2 vector, in uint2 min, in uint2 max)
        {
            // Each component is clamped against its own bounds. The min and max of each axis apply
            // independently.
            return new uint2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(uint vector, in uint2 min, in uint2 max)
        {
            // The one scalar is clamped separately against each axis's bounds, which gives a
            // vector.
            return new uint2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(in uint2 vector, uint min, in uint2 max)
        {
            // The scalar min is shared by both axes, while max is taken per axis.
            return new uint2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(uint vector, uint min, in uint2 max)
        {
            // Both components start from the same scalar, and only max differs per axis.
            return new uint2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(in uint2 vector, in uint2 min, uint max)
        {
            // The minimum is per axis, while the scalar max applies to both axes.
            return new uint2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(uint vector, in uint2 min, uint max)
        {
            // The same scalar is clamped with per-axis minimums and one shared max.
            return new uint2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Clamp(in uint2 vector, uint min, uint max)
        {
            // One pair of bounds is applied to both components.
            return new uint2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));
        }

        /// <summary>
        /// Computes the minimum of two <see cref="uint2"/>s. Each component is computed separately.
        /// </summary>
        /// <param name="a">First <see cref="uint2"/>.</param>
        /// <param name="b">Second <see cref="uint2"/>.</param>
        /// <returns>Each component is the minimum of the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Min(in uint2 a, in uint2 b)
        {
            return new uint2(Min(a.x, b.x), Min(a.y, b.y));
        }

        /// <summary>
        /// Computes the minimum of the corresponding components of a <see cref="uint2"/> and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A scalar value.</param>
        /// <param name="b">A <see cref="uint2"/>.</param>
        /// <returns>Each component is the minimum of <paramref name="a"/> and the corresponding component of <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Min(uint a, in uint2 b)
        {
            return new uint2(Min(a, b.x), Min(a, b.y));
        }

        /// <summary>
        /// Computes the minimum of the corresponding components of a <see cref="uint2"/> and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="uint2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the minimum of the corresponding component of <paramref name="a"/> and <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Min(in uint2 a, uint b)
        {
            return new uint2(Min(a.x, b), Min(a.y, b));
        }

        /// <summary>
        /// Computes the maximum of two <see cref="uint2"/> vectors. Each component is computed separately.
        /// </summary>
        /// <param name="a">First <see cref="uint2"/>.</param>
        /// <param name="b">Second <see cref="uint2"/>.</param>
        /// <returns>Each component is the maximum of the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Max(in uint2 a, in uint2 b)
        {
            return new uint2(Max(a.x, b.x), Max(a.y, b.y));
        }

        /// <summary>
        /// Computes the maximum of the corresponding components of a <see cref="uint2"/> vector and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="uint2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the maximum of <paramref name="a"/> and the corresponding component of <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Max(uint a, in uint2 b)
        {
            return new uint2(Max(a, b.x), Max(a, b.y));
        }

        /// <summary>
        /// Computes the maximum of the corresponding components of a <see cref="uint2"/> vector and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="uint2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the maximum of the corresponding component of <paramref name="a"/> and <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Max(in uint2 a, uint b)
        {
            return new uint2(Max(a.x, b), Max(a.y, b));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Repeat(in uint2 v, in uint2 length)
        {
            // Each component wraps within its own length.
            return new uint2(MathX.Repeat(v.x, length.x), MathX.Repeat(v.y, length.y));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Repeat(uint v, in uint2 length)
        {
            // The scalar is wrapped once per axis length, so the two components can differ.
            return new uint2(MathX.Repeat(v, length.x), MathX.Repeat(v, length.y));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 Repeat(in uint2 v, uint length)
        {
            // Both components wrap within the same length.
            return new uint2(MathX.Repeat(v.x, length), MathX.Repeat(v.y, length));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 PingPong(in uint2 v, in uint2 length)
        {
            // Each component bounces within its own length.
            return new uint2(MathX.PingPong(v.x, length.x), MathX.PingPong(v.y, length.y));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 PingPong(uint v, in uint2 length)
        {
            // The one scalar bounces within each axis length separately.
            return new uint2(MathX.PingPong(v, length.x), MathX.PingPong(v, length.y));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static uint2 PingPong(in uint2 v, uint length)
        {
            // Both components bounce within the same length.
            return new uint2(MathX.PingPong(v.x, length), MathX.PingPong(v.y, length));
        }

        /// <summary>
        /// Unclamped lerp between two values
        /// </summary>
        /// <param name="from">from value</param>
        /// <param name="to">to value</param>
        /// <param name="lerp">interpolant</param>
        /// <returns>interpolant point between points</returns>
        public static uint2 Lerp(in uint2 from, in uint2 to, float lerp)
        {
            // Each axis is interpolated with the same factor. Rounding follows the scalar unsigned
            // Lerp overload.
            return new uint2(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp));
        }
        #endregion
        #region Unsigned 2 Component Long

        /// <summary>
        /// Min components of an ulong2.
        /// </summary>
        /// <param name="v">ulong2.</param>
        /// <returns>Lowest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong MinComponent(in ulong2 v) { return Min(v.x, v.y); }

        /// <summary>
        /// Max components of an ulong2.
        /// </summary>
        /// <param name="v">ulong2.</param>
        /// <returns>Highest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong MaxComponent(in ulong2 v) { return Max(v.x, v.y); }

        /// <summary>
        /// Tests if two <see cref="ulong2"/> are appoximately equal to each other (difference is less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="ulong2"/> to compare.</param>
        /// <param name="b"> The second <see cref="ulong2"/> to compare.</param>
        /// <returns> Is the difference less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in ulong2 a, in ulong2 b)
        {
            // The unsigned 64-bit components are compared after conversion to float, which has a
            // 24-bit mantissa. Values that differ only in their low bits can compare as equal.
            return MathX.Approximately((float)a.x, (float)b.x, MathX.APPROXIMATELY_FLOAT_EPSILON) && MathX.Approximately((float)a.y, (float)b.y, MathX.APPROXIMATELY_FLOAT_EPSILON);
        }

        /// <summary>
        /// Tests if two <see cref="ulong2"/> are appoximately equal to each other (difference is less than specified <paramref name="epsilon"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="ulong2"/> to compare.</param>
        /// <param name="b"> The second <see cref="ulong2"/> to compare.</param>
        /// <returns> Is the difference less than <paramref name="epsilon"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in ulong2 a, in ulong2 b, ulong epsilon)
        {
            // Both the values and epsilon pass through float, so precision is limited for large
            // inputs.
            return MathX.Approximately((float)a.x, (float)b.x, (float)epsilon) && MathX.Approximately((float)a.y, (float)b.y, (float)epsilon);
        }

        /// <summary>
        /// Computes the squared distance between two <see cref="ulong2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="ulong2"/>.</param>
        /// <param name="b">Second <see cref="ulong2"/>.</param>
        /// <returns>The squared distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong DistanceSqr(in ulong2 a, in ulong2 b)
        {
            return (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y);
        }

        /// <summary>
        /// Computes the distance between two <see cref="ulong2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="ulong2"/>.</param>
        /// <param name="b">Second <see cref="ulong2"/>.</param>
        /// <returns>The distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Distance(in ulong2 a, in ulong2 b)
        {
            // The squared distance is worked out in ulong arithmetic and then converted to float
            // for Sqrt. For (1,1) and (4,5), the squared distance is 25 and the distance is 5.
            return MathX.Sqrt((float)DistanceSqr(a, b));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(in ulong2 vector, in ulong2 min, in ulong2 max)
        {
            // Each component is clamped by the bounds of its own axis.
            return new ulong2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(ulong vector, in ulong2 min, in ulong2 max)
        {
            // One scalar is clamped against each axis's bounds, which gives two possibly different
            // components.
            return new ulong2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(in ulong2 vector, ulong min, in ulong2 max)
        {
            return new ulong2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(ulong vector, ulong min, in ulong2 max)
        {
            return new ulong2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(in ulong2 vector, in ulong2 min, ulong max)
        {
            return new ulong2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(ulong vector, in ulong2 min, ulong max)
        {
            return new ulong2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Clamp(in ulong2 vector, ulong min, ulong max)
        {
            return new ulong2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));
        }

        /// <summary>
        /// Computes the minimum of two <see cref="ulong2"/>s. Each component is computed separately.
        /// </summary>
        /// <param name="a">First <see cref="ulong2"/>.</param>
        /// <param name="b">Second <see cref="ulong2"/>.</param>
        /// <returns>Each component is the minimum of the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Min(in ulong2 a, in ulong2 b)
        {
            return new ulong2(Min(a.x, b.x), Min(a.y, b.y));
        }

        /// <summary>
        /// Computes the minimum of the corresponding components of a <see cref="ulong2"/> and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A scalar value.</param>
        /// <param name="b">A <see cref="ulong2"/>.</param>
        /// <returns>Each component is the minimum of <paramref name="a"/> and the corresponding component of <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Min(ulong a, in ulong2 b)
        {
            return new ulong2(Min(a, b.x), Min(a, b.y));
        }

        /// <summary>
        /// Computes the minimum of the corresponding components of a <see cref="ulong2"/> and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="ulong2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the minimum of the corresponding component of <paramref name="a"/> and <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Min(in ulong2 a, ulong b)
        {
            return new ulong2(Min(a.x, b), Min(a.y, b));
        }

        /// <summary>
        /// Computes the maximum of two <see cref="ulong2"/> vectors. Each component is computed separately.
        /// </summary>
        /// <param name="a">First <see cref="ulong2"/>.</param>
        /// <param name="b">Second <see cref="ulong2"/>.</param>
        /// <returns>Each component is the maximum of the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Max(in ulong2 a, in ulong2 b)
        {
            return new ulong2(Max(a.x, b.x), Max(a.y, b.y));
        }

        /// <summary>
        /// Computes the maximum of the corresponding components of a <see cref="ulong2"/> vector and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="ulong2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the maximum of <paramref name="a"/> and the corresponding component of <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Max(ulong a, in ulong2 b)
        {
            return new ulong2(Max(a, b.x), Max(a, b.y));
        }

        /// <summary>
        /// Computes the maximum of the corresponding components of a <see cref="ulong2"/> vector and <paramref name="b"/>.
        /// </summary>
        /// <param name="a">A <see cref="ulong2"/>.</param>
        /// <param name="b">A scalar value.</param>
        /// <returns>Each component is the maximum of the corresponding component of <paramref name="a"/> and <paramref name="b"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Max(in ulong2 a, ulong b)
        {
            return new ulong2(Max(a.x, b), Max(a.y, b));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Repeat(in ulong2 v, in ulong2 length)
        {
            // Each component wraps within its own length.
            return new ulong2(MathX.Repeat(v.x, length.x), MathX.Repeat(v.y, length.y));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Repeat(ulong v, in ulong2 length)
        {
            return new ulong2(MathX.Repeat(v, length.x), MathX.Repeat(v, length.y));
        }

        /// <summary>
        /// " Repeats value x within the range [0, length). "
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 Repeat(in ulong2 v, ulong length)
        {
            return new ulong2(MathX.Repeat(v.x, length), MathX.Repeat(v.y, length));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 PingPong(in ulong2 v, in ulong2 length)
        {
            // Each component bounces within its own length.
            return new ulong2(MathX.PingPong(v.x, length.x), MathX.PingPong(v.y, length.y));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 PingPong(ulong v, in ulong2 length)
        {
            return new ulong2(MathX.PingPong(v, length.x), MathX.PingPong(v, length.y));
        }

        /// <summary>
        /// "PingPongs value x within the range [0, length]."
        /// </summary>
        /// <param name="v">x component to loop over range</param>
        /// <param name="length">y component to loop over range</param>
        /// <returns>looped point within range.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong2 PingPong(in ulong2 v, ulong length)
        {
            return new ulong2(MathX.PingPong(v.x, length), MathX.PingPong(v.y, length));
        }

        /// <summary>
        /// Unclamped lerp between two values
        /// </summary>
        /// <param name="from">from value</param>
        /// <param name="to">to value</param>
        /// <param name="lerp">interpolant</param>
        /// <returns>interpolant point between points</returns>
        public static ulong2 Lerp(in ulong2 from, in ulong2 to, float lerp)
        {
            // Both axes are interpolated with the same float factor.
            return new ulong2(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp));
        }

        #endregion
        #region Signed 2 Component Integer

        /// <summary>
        /// Min components of an int2.
        /// </summary>
        /// <param name="v">int2.</param>
        /// <returns>Lowest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int MinComponent(in int2 v) { return Min(v.x, v.y); }

        /// <summary>
        /// Max components of an int2.
        /// </summary>
        /// <param name="v">int2.</param>
        /// <returns>Highest value.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int MaxComponent(in int2 v) { return Max(v.x, v.y); }

        /// <summary>
        /// Tests if two <see cref="int2"/> are appoximately equal to each other (difference is less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="int2"/> to compare.</param>
        /// <param name="b"> The second <see cref="int2"/> to compare.</param>
        /// <returns> Is the difference less than <see cref="MathX.APPROXIMATELY_FLOAT_EPSILON"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in int2 a, in int2 b)
        {
            // The int components are converted to float before comparing. Values beyond 2^24 in
            // magnitude lose precision.
            return MathX.Approximately((float)a.x, (float)b.x, MathX.APPROXIMATELY_FLOAT_EPSILON) && MathX.Approximately((float)a.y, (float)b.y, MathX.APPROXIMATELY_FLOAT_EPSILON);
        }

        /// <summary>
        /// Tests if two <see cref="int2"/> are appoximately equal to each other (difference is less than specified <paramref name="epsilon"/>).
        /// </summary>
        /// <param name="a"> The first <see cref="int2"/> to compare.</param>
        /// <param name="b"> The second <see cref="int2"/> to compare.</param>
        /// <returns> Is the difference less than <paramref name="epsilon"/>?</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in int2 a, in int2 b, int epsilon)
        {
            // The epsilon is converted to float. A value of 0 gives an equality test after
            // conversion.
            return MathX.Approximately((float)a.x, (float)b.x, (float)epsilon) && MathX.Approximately((float)a.y, (float)b.y, (float)epsilon);
        }

        /// <summary>
        /// Computes the squared distance between two <see cref="int2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="int2"/>.</param>
        /// <param name="b">Second <see cref="int2"/>.</param>
        /// <returns>The squared distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int DistanceSqr(in int2 a, in int2 b)
        {
            // For (1,2) and (4,6), this gives 9 + 16 = 25. The arithmetic is in int, so large
            // coordinate differences exceed the int range.
            return (a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y);
        }

        /// <summary>
        /// Computes the distance between two <see cref="int2"/>s treating them as 3D vectors
        /// with their z components set to 0f.
        /// </summary>
        /// <param name="a">First <see cref="int2"/>.</param>
        /// <param name="b">Second <see cref="int2"/>.</param>
        /// <returns>The distance between the two vectors.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Distance(in int2 a, in int2 b)
        {
            // Only the integer squared distance is converted to float. For (1,2) and (4,6), the
            // distance is 5.
            return MathX.Sqrt((float)DistanceSqr(a, b));
        }
        
        /// <summary>
        /// Computes the absolute value of each component of the provided <see cref="int2"/>.
        /// </summary>
        /// <param name="n">Target <see cref="int2"/>.</param>
        /// <returns>Absolute value of the <see cref="int2"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int2 Abs(in int2 n)
        {
            // Each component is made absolute independently, and the result is a new value.
            return new int2(Abs(n.x), Abs(n.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int2 Clamp(in int2 vector, in int2 min, in int2 max)
        {
            // The bounds are applied per axis, so each component uses its own min and max.
            return new int2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int2 Clamp(int vector, in int2 min, in int2 max)
        {
            // One scalar is clamped against each axis's bounds.
            return new int2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));
        }

        /// <summary>
        /// Clamps <paramref name="vector"/> components between <paramref name="min"/> and <paramref name="max"/> values.
        /// </summary>
        /// <param name="vector">Vector to clamp.</param>
        /// <param name="min">Vector that represents <b>minimum</b> bound.</param>
        /// <param name="max">Vector that represents <b>maximum</b> bound.</param>
        /// <returns>Clamped <paramref name="vector"/>.</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int2 Clamp(in int2 vector, int min, in int2 max)
        {
            // The scalar min is shared by both axes, while max is taken per axis.
            return new int2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));
        }
        #endregion
        


    }
}
