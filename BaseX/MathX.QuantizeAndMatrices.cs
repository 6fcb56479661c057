/*
 * Extends the MathX partial class with three groups of static helpers: per-type Mask and Distance
 * functions, a lossy packing of unit quaternions into four unsigned integers, and element-wise
 * Lerp, Approximately, Abs and Round for 2x2, 3x3 and 4x4 float and double matrices. Quaternion
 * packing runs each kept component through Asin and quantizes the angles over [-HALF_PI, HALF_PI];
 * unpacking reverses this with Sin and rebuilds the dropped component from unit length. The scalar
 * Quantize and Dequantize both call OffsetRangeToZero with the same min, max and bits, so a value
 * only round-trips when both sides use identical arguments. None of these methods keeps state.
 */
using System;
using System.Runtime.CompilerServices;

namespace BaseX
{
    public static partial class MathX
    {
        /// <summary>
        /// Picks between two values by a flag: when mask is true the input value passes through,
        /// and when it is false the replacement masked is returned. Every other Mask overload below
        /// follows this same rule for its own type.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong Mask(this ulong value, bool mask, ulong masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// Takes the absolute difference through double, so subtracting the larger operand never
        /// wraps the way unsigned subtraction would; Distance(3, 5) gives 2. Results are exact only
        /// while both values fit double's 53-bit mantissa.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static ulong Distance(ulong a, ulong b)
        {
            return (ulong)Abs((double)a - (double)b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static sbyte Mask(this sbyte value, bool mask, sbyte masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// C# promotes both sbyte operands to int before subtracting, so the difference is formed
        /// in int and then cast back to sbyte.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static sbyte Distance(sbyte a, sbyte b)
        {
            return (sbyte)Abs(a - b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static short Mask(this short value, bool mask, short masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// As with sbyte, the subtraction happens in int, and the absolute value is narrowed back
        /// to short.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static short Distance(short a, short b)
        {
            return (short)Abs(a - b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int Mask(this int value, bool mask, int masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// Widens both operands to long, so a - b cannot overflow int before Abs is taken.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static int Distance(int a, int b)
        {
            return (int)Abs((long)a - (long)b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long Mask(this long value, bool mask, long masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// Goes through double like the ulong overload, so the subtraction itself cannot wrap; for
        /// very large magnitudes precision follows double's 53-bit mantissa.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static long Distance(long a, long b)
        {
            return (long)Abs((double)a - (double)b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Mask(this float value, bool mask, float masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// The floating-point overloads subtract directly, since float and double arithmetic does
        /// not wrap.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float Distance(float a, float b)
        {
            return Abs(a - b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Mask(this double value, bool mask, double masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double Distance(double a, double b)
        {
            return Abs(a - b);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static decimal Mask(this decimal value, bool mask, decimal masked)
        {
            if (!mask)
            {
                return masked;
            }
            return value;
        }

        /// <summary>
        /// Decimal subtraction throws OverflowException instead of wrapping when the difference
        /// leaves the decimal range.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static decimal Distance(decimal a, decimal b)
        {
            return Abs(a - b);
        }

        /// <summary>
        /// Packs a quaternion by dropping the component with the largest magnitude. The other three
        /// keep their order in x, y and z of the result, and w records the dropped index in bits 0
        /// and 1 and its sign in bit 2. Each kept component becomes an angle through Asin before
        /// quantizing, so all of them must lie within [-1, 1], as they do for a unit quaternion.
        /// Example: (0.1, -0.9, 0.3, 0.3) drops index 1, keeps (0.1, 0.3, 0.3) and stores w = 4 | 1
        /// = 5.
        /// </summary>
        public static uint4 QuantizeQuaternion(in floatQ value, int bits)
        {
            // Starting at float.MinValue lets the first non-NaN magnitude win; the strict > means
            // ties keep the lowest index, so (0.5, 0.5, 0.5, 0.5) drops x.
            float maxAbs = float.MinValue;
            int largestIndex = -1;
            for (int i = 0; i < 4; i++)
            {
                float abs = Abs(value[i]);
                if (abs > maxAbs)
                {
                    maxAbs = abs;
                    largestIndex = i;
                }
            }
            bool negative;
            float3 xyz;
            // If every component is NaN, no comparison succeeds, largestIndex stays -1 and the
            // default branch runs; (uint)-1 then sets every bit of w.
            switch (largestIndex)
            {
                case 0:
                    xyz = value.yzw;
                    negative = value.x < 0f;
                    break;
                case 1:
                    xyz = value.xzw;
                    negative = value.y < 0f;
                    break;
                case 2:
                    xyz = value.xyw;
                    negative = value.z < 0f;
                    break;
                case 3:
                    xyz = value.xyz;
                    negative = value.w < 0f;
                    break;
                default:
                    xyz = default(float3);
                    negative = false;
                    break;
            }
            // Quantizes the three angles over the fixed range [-HALF_PI, HALF_PI], which is the
            // output range of Asin; the decoder must pass the same bits to undo it.
            uint3 quantized = Quantize(Asin(in xyz), -HALF_PI, HALF_PI, bits);
            // Bit 2 holds the sign, and bits 0 and 1 hold the dropped index, which fits in two
            // bits because it is 0 to 3.
            return new uint4(in quantized, ((negative ? 1u : 0u) << 2) | (uint)largestIndex);
        }

        /// <summary>
        /// Reverses QuantizeQuaternion: the three stored values are dequantized back to angles, Sin
        /// turns them into components again, and the dropped component is rebuilt as sqrt(1 - x² -
        /// y² - z²) with its sign taken from bit 2 of w. In the example, w = 5 puts a negative
        /// value at index 1, about -0.9, since 1 - (0.01 + 0.09 + 0.09) = 0.81.
        /// </summary>
        public static floatQ DequantizeQuaternion(in uint4 value, int bits)
        {
            uint3 quantized = value.xyz;
            float3 xyz = Dequantize(in quantized, -HALF_PI, HALF_PI, bits);
            xyz = Sin(in xyz);
            // Max with zero covers rounding error that pushes the sum of squares slightly above
            // one; without it Sqrt would get a negative argument and return NaN.
            float missing = Sqrt(Max(0f, 1f - xyz.SqrMagnitude)) * (((value.w & 4) == 0) ? 1 : (-1));
            // Masking with 3 yields only 0 to 3, so the default branch cannot be reached.
            switch (value.w & 3)
            {
                case 0:
                    return new floatQ(missing, xyz.x, xyz.y, xyz.z);
                case 1:
                    return new floatQ(xyz.x, missing, xyz.y, xyz.z);
                case 2:
                    return new floatQ(xyz.x, xyz.y, missing, xyz.z);
                case 3:
                    return new floatQ(xyz.x, xyz.y, xyz.z, missing);
                default:
                    return default(floatQ);
            }
        }

        /// <summary>
        /// Double overload of the packing above, with the same layout of w; the angles still become
        /// integer steps, so precision is set by bits rather than by the double input.
        /// </summary>
        public static uint4 QuantizeQuaternion(in doubleQ value, int bits)
        {
            double maxAbs = double.MinValue;
            int largestIndex = -1;
            for (int i = 0; i < 4; i++)
            {
                double abs = Abs(value[i]);
                if (abs > maxAbs)
                {
                    maxAbs = abs;
                    largestIndex = i;
                }
            }
            bool negative;
            double3 xyz;
            switch (largestIndex)
            {
                case 0:
                    xyz = value.yzw;
                    negative = value.x < 0.0;
                    break;
                case 1:
                    xyz = value.xzw;
                    negative = value.y < 0.0;
                    break;
                case 2:
                    xyz = value.xyw;
                    negative = value.z < 0.0;
                    break;
                case 3:
                    xyz = value.xyz;
                    negative = value.w < 0.0;
                    break;
                default:
                    xyz = default(double3);
                    negative = false;
                    break;
            }
            uint3 quantized = Quantize(Asin(in xyz), -HALF_PI, HALF_PI, bits);
            return new uint4(in quantized, ((negative ? 1u : 0u) << 2) | (uint)largestIndex);
        }

        /// <summary>
        /// Decodes the layout written by either QuantizeQuaternion overload into a doubleQ;
        /// dequantizing, Sin and the rebuild run in float, and the float results are passed to the
        /// doubleQ constructor.
        /// </summary>
        public static doubleQ DequantizeQuaternionDouble(in uint4 value, int bits)
        {
            uint3 quantized = value.xyz;
            float3 xyz = Dequantize(in quantized, -HALF_PI, HALF_PI, bits);
            xyz = Sin(in xyz);
            // The same rebuild as DequantizeQuaternion: Max keeps the Sqrt argument non-negative,
            // and bit 2 of w picks the sign.
            float missing = Sqrt(Max(0f, 1f - xyz.SqrMagnitude)) * (((value.w & 4) == 0) ? 1 : (-1));
            switch (value.w & 3)
            {
                case 0:
                    return new doubleQ(missing, xyz.x, xyz.y, xyz.z);
                case 1:
                    return new doubleQ(xyz.x, missing, xyz.y, xyz.z);
                case 2:
                    return new doubleQ(xyz.x, xyz.y, missing, xyz.z);
                case 3:
                    return new doubleQ(xyz.x, xyz.y, xyz.z, missing);
                default:
                    return default(doubleQ);
            }
        }

        /// <summary>
        /// Adjusts a range that straddles zero so that zero lands exactly on a quantization step,
        /// while keeping one uniform step size; a range lying wholly on one side of zero comes back
        /// unchanged. It finds the step nearest zero and splits the steps into a negative count and
        /// a positive count. It then takes the larger of the two resulting step sizes, so neither
        /// original end is cut off.
        /// </summary>
        public static void OffsetRangeToZero(float min, float max, int bits, out float newMin, out float newMax)
        {
            if (Any(min < 0f) && Any(max > 0f))
            {
                float range = max - min;
                ulong maxValue = MaxValueForBits(bits);
                // Trace with min = -1, max = 3 and a maxValue of 255: zeroStep = Round(0.25 * 255)
                // = Round(63.75) = 64, so positiveSteps = 191.
                ulong zeroStep = (ulong)Round(-min / range * (float)maxValue);
                ulong positiveSteps = maxValue - zeroStep;
                // This works out to negativeSteps = zeroStep (64 in the trace), and the two counts
                // always sum to maxValue.
                ulong negativeSteps = maxValue - positiveSteps;
                float negativeExtent = 0f - min;
                float positiveExtent = max;
                float negativeStepSize = negativeExtent / (float)negativeSteps;
                float positiveStepSize = positiveExtent / (float)positiveSteps;
                // In the trace the negative side needs 1 / 64 = 0.015625 per step and the positive
                // side 3 / 191 ≈ 0.015707; keeping the larger one lets the positive end still
                // reach 3.
                float stepSize = Max(negativeStepSize, positiveStepSize);
                // The trace gives newMin ≈ -64 * 0.015707 ≈ -1.00524 and newMax = 3. The range is
                // slightly wider than requested on the negative side, and zero sits at step 64.
                newMin = -((float)negativeSteps * stepSize);
                newMax = (float)positiveSteps * stepSize;
            }
            else
            {
                newMin = min;
                newMax = max;
            }
        }

        /// <summary>
        /// Maps a value to an integer step between 0 and the maximum for bits: it shifts by the
        /// adjusted minimum, divides by the adjusted width, scales by the step count and truncates.
        /// With the trace range, 0 becomes (1.00524 / 4.00524) * 255 ≈ 64, the zero step.
        /// </summary>
        public static uint Quantize(float value, float min, float max, int bits)
        {
            float newMin, newMax;
            OffsetRangeToZero(min, max, bits, out newMin, out newMax);
            value -= newMin;
            value /= newMax - newMin;
            uint maxValue = (uint)MaxValueForBits(bits);
            value *= maxValue;
            // Values below the range clamp to step 0 here, before the cast to uint; values above
            // it are capped at maxValue on the next line. The cast truncates toward zero and does
            // not round.
            value = Max(0f, value);
            return Min((uint)value, maxValue);
        }

        /// <summary>
        /// Inverts Quantize by spreading the step back over the adjusted range: in the trace, step
        /// 64 gives 64 / 255 * 4.00524 - 1.00524 ≈ 0.
        /// </summary>
        public static float Dequantize(uint value, float min, float max, int bits)
        {
            float newMin, newMax;
            OffsetRangeToZero(min, max, bits, out newMin, out newMax);
            float raw = value;
            float range = newMax - newMin;
            float inverseMax = 1f / (float)MaxValueForBits(bits);
            // Clamping to the caller's original min and max trims the extra width added by
            // OffsetRangeToZero; in the trace, step 0 would decode to about -1.00524 and comes
            // back as -1.
            return Clamp(raw * inverseMax * range + newMin, min, max);
        }

        /// <summary>
        /// Double version of the range adjustment, with the same steps and the same trace results
        /// at double precision.
        /// </summary>
        public static void OffsetRangeToZero(double min, double max, int bits, out double newMin, out double newMax)
        {
            if (Any(min < 0.0) && Any(max > 0.0))
            {
                double range = max - min;
                ulong maxValue = MaxValueForBits(bits);
                ulong zeroStep = (ulong)Round(-min / range * (double)maxValue);
                ulong positiveSteps = maxValue - zeroStep;
                ulong negativeSteps = maxValue - positiveSteps;
                double negativeExtent = 0.0 - min;
                double positiveExtent = max;
                double negativeStepSize = negativeExtent / (double)negativeSteps;
                double positiveStepSize = positiveExtent / (double)positiveSteps;
                double stepSize = Max(negativeStepSize, positiveStepSize);
                newMin = -((double)negativeSteps * stepSize);
                newMax = (double)positiveSteps * stepSize;
            }
            else
            {
                newMin = min;
                newMax = max;
            }
        }

        /// <summary>
        /// Double version of Quantize, with the same shift, scale, clamping and truncation.
        /// </summary>
        public static uint Quantize(double value, double min, double max, int bits)
        {
            double newMin, newMax;
            OffsetRangeToZero(min, max, bits, out newMin, out newMax);
            value -= newMin;
            value /= newMax - newMin;
            uint maxValue = (uint)MaxValueForBits(bits);
            value *= (double)maxValue;
            value = Max(0.0, value);
            return Min((uint)value, maxValue);
        }

        /// <summary>
        /// Double version of Dequantize; the reciprocal of the step count is formed in float before
        /// use, and the result is clamped to the original range.
        /// </summary>
        public static double Dequantize(uint value, double min, double max, int bits)
        {
            double newMin, newMax;
            OffsetRangeToZero(min, max, bits, out newMin, out newMax);
            double raw = value;
            double range = newMax - newMin;
            float inverseMax = 1f / (float)MaxValueForBits(bits);
            return Clamp(raw * (double)inverseMax * range + newMin, min, max);
        }

        /// <summary>
        /// Maps a fraction of a full turn to a point on the unit circle with x = sin and y = cos of
        /// the angle, since Cos(-angle) equals Cos(angle). Position 0 gives (0, 1), 0.25 gives (1,
        /// 0) and 0.5 gives (0, -1). Values outside [0, 1] keep turning around the circle.
        /// </summary>
        public static float2 PointOnCircle(float normalizedPosition)
        {
            float angle = normalizedPosition * PI * 2f;
            return new float2(Sin(angle), Cos(0f - angle));
        }

        /// <summary>
        /// Clamped blend: a factor at or below 0 returns a exactly, and one at or above 1 returns b
        /// exactly, so the ends carry no rounding error. A NaN factor fails both tests and falls
        /// through to LerpUnclamped.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static color Lerp(in color a, in color b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        /// <summary>
        /// Blends every channel, alpha included, as a * (1 - lerp) + b * lerp, and extrapolates
        /// when lerp lies outside [0, 1]. For example, red values 0.2 and 0.6 at lerp 0.25 give 0.2
        /// * 0.75 + 0.6 * 0.25 = 0.3.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static color LerpUnclamped(in color a, in color b, float lerp)
        {
            float inverse = 1f - lerp;
            float weight = lerp;
            return new color(a.r * inverse + b.r * weight, a.g * inverse + b.g * weight, a.b * inverse + b.b * weight, a.a * inverse + b.a * weight);
        }

        /// <summary>
        /// The matrix Lerp overloads clamp the factor the same way as the color version and then
        /// delegate to LerpUnclamped.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2x2 Lerp(in float2x2 a, in float2x2 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        /// <summary>
        /// Blends each element on its own through the scalar LerpUnclamped; blending two rotation
        /// matrices this way generally does not give a rotation matrix.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2x2 LerpUnclamped(in float2x2 a, in float2x2 b, float lerp)
        {
            return new float2x2(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp));
        }

        /// <summary>
        /// True only when every element is approximately equal under one fixed tolerance shared by
        /// the float matrix overloads. The &amp;&amp; chain stops at the first element that fails.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float2x2 a, in float2x2 b)
        {
            if (Approximately(a.m00, b.m00, 9.403955E-38f) && Approximately(a.m01, b.m01, 9.403955E-38f) && Approximately(a.m10, b.m10, 9.403955E-38f))
            {
                return Approximately(a.m11, b.m11, 9.403955E-38f);
            }
            return false;
        }

        /// <summary>
        /// Runs the same element-by-element test with a caller-chosen epsilon, which is handed
        /// unchanged to the scalar Approximately.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float2x2 a, in float2x2 b, float epsilon)
        {
            if (Approximately(a.m00, b.m00, epsilon) && Approximately(a.m01, b.m01, epsilon) && Approximately(a.m10, b.m10, epsilon))
            {
                return Approximately(a.m11, b.m11, epsilon);
            }
            return false;
        }

        /// <summary>
        /// Takes the absolute value of each element, keeping their positions.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2x2 Abs(in float2x2 v)
        {
            return new float2x2(Abs(v.m00), Abs(v.m01), Abs(v.m10), Abs(v.m11));
        }

        /// <summary>
        /// Rounds each element with the scalar Round overload, so the rounding mode is whatever
        /// that overload uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float2x2 Round(in float2x2 v)
        {
            return new float2x2(Round(v.m00), Round(v.m01), Round(v.m10), Round(v.m11));
        }

        /// <summary>
        /// The double matrix blends still take a float factor; the clamping at 0 and 1 is the same
        /// as for float matrices.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2x2 Lerp(in double2x2 a, in double2x2 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        /// <summary>
        /// Blends each of the four double elements through the scalar LerpUnclamped with that float
        /// factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2x2 LerpUnclamped(in double2x2 a, in double2x2 b, float lerp)
        {
            return new double2x2(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp));
        }

        /// <summary>
        /// Double counterpart that uses its own fixed tolerance constant for every element.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in double2x2 a, in double2x2 b)
        {
            if (Approximately(a.m00, b.m00, 1.7800590868057611E-307) && Approximately(a.m01, b.m01, 1.7800590868057611E-307) && Approximately(a.m10, b.m10, 1.7800590868057611E-307))
            {
                return Approximately(a.m11, b.m11, 1.7800590868057611E-307);
            }
            return false;
        }

        /// <summary>
        /// The same all-elements test with a caller-supplied double epsilon.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in double2x2 a, in double2x2 b, double epsilon)
        {
            if (Approximately(a.m00, b.m00, epsilon) && Approximately(a.m01, b.m01, epsilon) && Approximately(a.m10, b.m10, epsilon))
            {
                return Approximately(a.m11, b.m11, epsilon);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2x2 Abs(in double2x2 v)
        {
            return new double2x2(Abs(v.m00), Abs(v.m01), Abs(v.m10), Abs(v.m11));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double2x2 Round(in double2x2 v)
        {
            return new double2x2(Round(v.m00), Round(v.m01), Round(v.m10), Round(v.m11));
        }

        /// <summary>
        /// 3x3 version: the same clamping, then nine element-wise blends.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3x3 Lerp(in float3x3 a, in float3x3 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3x3 LerpUnclamped(in float3x3 a, in float3x3 b, float lerp)
        {
            return new float3x3(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m02, b.m02, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp), LerpUnclamped(a.m12, b.m12, lerp), LerpUnclamped(a.m20, b.m20, lerp), LerpUnclamped(a.m21, b.m21, lerp), LerpUnclamped(a.m22, b.m22, lerp));
        }

        /// <summary>
        /// All nine elements must pass, checked in row order; the last one is the returned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float3x3 a, in float3x3 b)
        {
            if (Approximately(a.m00, b.m00, 9.403955E-38f) && Approximately(a.m01, b.m01, 9.403955E-38f) && Approximately(a.m02, b.m02, 9.403955E-38f) && Approximately(a.m10, b.m10, 9.403955E-38f) && Approximately(a.m11, b.m11, 9.403955E-38f) && Approximately(a.m12, b.m12, 9.403955E-38f) && Approximately(a.m20, b.m20, 9.403955E-38f) && Approximately(a.m21, b.m21, 9.403955E-38f))
            {
                return Approximately(a.m22, b.m22, 9.403955E-38f);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float3x3 a, in float3x3 b, float epsilon)
        {
            if (Approximately(a.m00, b.m00, epsilon) && Approximately(a.m01, b.m01, epsilon) && Approximately(a.m02, b.m02, epsilon) && Approximately(a.m10, b.m10, epsilon) && Approximately(a.m11, b.m11, epsilon) && Approximately(a.m12, b.m12, epsilon) && Approximately(a.m20, b.m20, epsilon) && Approximately(a.m21, b.m21, epsilon))
            {
                return Approximately(a.m22, b.m22, epsilon);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3x3 Abs(in float3x3 v)
        {
            return new float3x3(Abs(v.m00), Abs(v.m01), Abs(v.m02), Abs(v.m10), Abs(v.m11), Abs(v.m12), Abs(v.m20), Abs(v.m21), Abs(v.m22));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float3x3 Round(in float3x3 v)
        {
            return new float3x3(Round(v.m00), Round(v.m01), Round(v.m02), Round(v.m10), Round(v.m11), Round(v.m12), Round(v.m20), Round(v.m21), Round(v.m22));
        }

        /// <summary>
        /// Double 3x3 blend with a float factor and the same clamping at 0 and 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3x3 Lerp(in double3x3 a, in double3x3 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3x3 LerpUnclamped(in double3x3 a, in double3x3 b, float lerp)
        {
            return new double3x3(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m02, b.m02, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp), LerpUnclamped(a.m12, b.m12, lerp), LerpUnclamped(a.m20, b.m20, lerp), LerpUnclamped(a.m21, b.m21, lerp), LerpUnclamped(a.m22, b.m22, lerp));
        }

        /// <summary>
        /// Nine-element check using the fixed double tolerance.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in double3x3 a, in double3x3 b)
        {
            if (Approximately(a.m00, b.m00, 1.7800590868057611E-307) && Approximately(a.m01, b.m01, 1.7800590868057611E-307) && Approximately(a.m02, b.m02, 1.7800590868057611E-307) && Approximately(a.m10, b.m10, 1.7800590868057611E-307) && Approximately(a.m11, b.m11, 1.7800590868057611E-307) && Approximately(a.m12, b.m12, 1.7800590868057611E-307) && Approximately(a.m20, b.m20, 1.7800590868057611E-307) && Approximately(a.m21, b.m21, 1.7800590868057611E-307))
            {
                return Approximately(a.m22, b.m22, 1.7800590868057611E-307);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in double3x3 a, in double3x3 b, double epsilon)
        {
            if (Approximately(a.m00, b.m00, epsilon) && Approximately(a.m01, b.m01, epsilon) && Approximately(a.m02, b.m02, epsilon) && Approximately(a.m10, b.m10, epsilon) && Approximately(a.m11, b.m11, epsilon) && Approximately(a.m12, b.m12, epsilon) && Approximately(a.m20, b.m20, epsilon) && Approximately(a.m21, b.m21, epsilon))
            {
                return Approximately(a.m22, b.m22, epsilon);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3x3 Abs(in double3x3 v)
        {
            return new double3x3(Abs(v.m00), Abs(v.m01), Abs(v.m02), Abs(v.m10), Abs(v.m11), Abs(v.m12), Abs(v.m20), Abs(v.m21), Abs(v.m22));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double3x3 Round(in double3x3 v)
        {
            return new double3x3(Round(v.m00), Round(v.m01), Round(v.m02), Round(v.m10), Round(v.m11), Round(v.m12), Round(v.m20), Round(v.m21), Round(v.m22));
        }

        /// <summary>
        /// 4x4 version: clamps the factor, then blends all sixteen elements.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4x4 Lerp(in float4x4 a, in float4x4 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4x4 LerpUnclamped(in float4x4 a, in float4x4 b, float lerp)
        {
            return new float4x4(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m02, b.m02, lerp), LerpUnclamped(a.m03, b.m03, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp), LerpUnclamped(a.m12, b.m12, lerp), LerpUnclamped(a.m13, b.m13, lerp), LerpUnclamped(a.m20, b.m20, lerp), LerpUnclamped(a.m21, b.m21, lerp), LerpUnclamped(a.m22, b.m22, lerp), LerpUnclamped(a.m23, b.m23, lerp), LerpUnclamped(a.m30, b.m30, lerp), LerpUnclamped(a.m31, b.m31, lerp), LerpUnclamped(a.m32, b.m32, lerp), LerpUnclamped(a.m33, b.m33, lerp));
        }

        /// <summary>
        /// All sixteen elements must pass under the fixed float tolerance; evaluation stops at the
        /// first failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float4x4 a, in float4x4 b)
        {
            if (Approximately(a.m00, b.m00, 9.403955E-38f) && Approximately(a.m01, b.m01, 9.403955E-38f) && Approximately(a.m02, b.m02, 9.403955E-38f) && Approximately(a.m03, b.m03, 9.403955E-38f) && Approximately(a.m10, b.m10, 9.403955E-38f) && Approximately(a.m11, b.m11, 9.403955E-38f) && Approximately(a.m12, b.m12, 9.403955E-38f) && Approximately(a.m13, b.m13, 9.403955E-38f) && Approximately(a.m20, b.m20, 9.403955E-38f) && Approximately(a.m21, b.m21, 9.403955E-38f) && Approximately(a.m22, b.m22, 9.403955E-38f) && Approximately(a.m23, b.m23, 9.403955E-38f) && Approximately(a.m30, b.m30, 9.403955E-38f) && Approximately(a.m31, b.m31, 9.403955E-38f) && Approximately(a.m32, b.m32, 9.403955E-38f))
            {
                return Approximately(a.m33, b.m33, 9.403955E-38f);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in float4x4 a, in float4x4 b, float epsilon)
        {
            if (Approximately(a.m00, b.m00, epsilon) && Approximately(a.m01, b.m01, epsilon) && Approximately(a.m02, b.m02, epsilon) && Approximately(a.m03, b.m03, epsilon) && Approximately(a.m10, b.m10, epsilon) && Approximately(a.m11, b.m11, epsilon) && Approximately(a.m12, b.m12, epsilon) && Approximately(a.m13, b.m13, epsilon) && Approximately(a.m20, b.m20, epsilon) && Approximately(a.m21, b.m21, epsilon) && Approximately(a.m22, b.m22, epsilon) && Approximately(a.m23, b.m23, epsilon) && Approximately(a.m30, b.m30, epsilon) && Approximately(a.m31, b.m31, epsilon) && Approximately(a.m32, b.m32, epsilon))
            {
                return Approximately(a.m33, b.m33, epsilon);
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4x4 Abs(in float4x4 v)
        {
            return new float4x4(Abs(v.m00), Abs(v.m01), Abs(v.m02), Abs(v.m03), Abs(v.m10), Abs(v.m11), Abs(v.m12), Abs(v.m13), Abs(v.m20), Abs(v.m21), Abs(v.m22), Abs(v.m23), Abs(v.m30), Abs(v.m31), Abs(v.m32), Abs(v.m33));
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static float4x4 Round(in float4x4 v)
        {
            return new float4x4(Round(v.m00), Round(v.m01), Round(v.m02), Round(v.m03), Round(v.m10), Round(v.m11), Round(v.m12), Round(v.m13), Round(v.m20), Round(v.m21), Round(v.m22), Round(v.m23), Round(v.m30), Round(v.m31), Round(v.m32), Round(v.m33));
        }

        /// <summary>
        /// Double 4x4 blend, clamped the same way, taking a float factor.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4x4 Lerp(in double4x4 a, in double4x4 b, float lerp)
        {
            if (lerp <= 0f)
            {
                return a;
            }
            if (lerp >= 1f)
            {
                return b;
            }
            return LerpUnclamped(in a, in b, lerp);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static double4x4 LerpUnclamped(in double4x4 a, in double4x4 b, float lerp)
        {
            return new double4x4(LerpUnclamped(a.m00, b.m00, lerp), LerpUnclamped(a.m01, b.m01, lerp), LerpUnclamped(a.m02, b.m02, lerp), LerpUnclamped(a.m03, b.m03, lerp), LerpUnclamped(a.m10, b.m10, lerp), LerpUnclamped(a.m11, b.m11, lerp), LerpUnclamped(a.m12, b.m12, lerp), LerpUnclamped(a.m13, b.m13, lerp), LerpUnclamped(a.m20, b.m20, lerp), LerpUnclamped(a.m21, b.m21, lerp), LerpUnclamped(a.m22, b.m22, lerp), LerpUnclamped(a.m23, b.m23, lerp), LerpUnclamped(a.m30, b.m30, lerp), LerpUnclamped(a.m31, b.m31, lerp), LerpUnclamped(a.m32, b.m32, lerp), LerpUnclamped(a.m33, b.m33, lerp));
        }

        /// <summary>
        /// Sixteen-element check under the fixed double tolerance, stopping at the first element
        /// that differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool Approximately(in double4x4 a, in double4x4 b)
        {
            if (Approximately(a.m00, b.m00, 1.7800590868057611E-307) && Approximately(a.m01, b.m01, 1.7800590868057611E-307) && Approximately(a.m02, b.m02, 1.7800590868057611E-307) && Approximately(a.m03, b.m03, 1.7800590868057611E-307) && Approximately(a.m10, b.m10, 1.7800590868057611E-307) && Approximately(a.m11, b.m11, 1.7800590868057611E-307) && Approximately(a.m12, b.m12, 1.7800590868057611E-307) && Approximately(a.m13, b.m13, 1.7800590868057611E-307) && Approximately(a.m20, b.m20, 1.7800590868057611E-307) && Approximately(a.m21, b.m21, 1.7800590868057611E-307) && Approximately(a.m22, b.m22, 1.7800590868057611E-307) && Approximately(a.m23, b.m23, 1.7800590868057611E-307) && Approximately(a.m30, b.m30, 1.7800590868057611E-307) && Approximately(a.m31, b.m31, 1.7800590868057611E-307) && Approximately(a.m32, b.m32, 1.7800590868057611E-307))
            {
                return Approximately(a.m33, b.m33, 1.7800590868057611E-307);
            }
            return false;
        }
    }
}
