/*
 * Gathers small numeric helpers for the shared MathX class. The double4 routines split each vector
 * into its four components, run the scalar routine of the same name on each component, and rebuild
 * a vector, so they share whatever rules those scalar routines keep. The min and max routines
 * repeat one comparison pattern for int, uint, long, ulong, float and double. The rotate routines
 * normalise the shift count before shifting so that any int count works. The mask and distance
 * helpers at the end avoid wrap-around by widening before they subtract.
 */
using System;
using System.Runtime.CompilerServices;
using System.Buffers;
using System.Numerics;
using System.Linq;

namespace BaseX
{
	public static partial class MathX
	{
		/// <summary>
		/// Each output component is a separate scalar cubic interpolation built from the matching
		/// components of the four inputs and the one shared lerp value, so x never affects y, z or
		/// w.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, in double4 fromTangent, in double4 to, in double4 toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp), CubicLerp(from.w, fromTangent.w, to.w, toTangent.w, lerp));
		/// <summary>
		/// In this and every following overload, an argument passed as a plain double is used
		/// unchanged for all four components. For example, from = 2 with to = (1, 2, 3, 4) gives
		/// four curves that all start at 2 and end at different points.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, in double4 fromTangent, in double4 to, in double4 toTangent, double lerp) => new double4(CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp), CubicLerp(from, fromTangent.w, to.w, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, double fromTangent, in double4 to, in double4 toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp), CubicLerp(from.w, fromTangent, to.w, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, double fromTangent, in double4 to, in double4 toTangent, double lerp) => new double4(CubicLerp(from, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent, to.z, toTangent.z, lerp), CubicLerp(from, fromTangent, to.w, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, in double4 fromTangent, double to, in double4 toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp), CubicLerp(from.w, fromTangent.w, to, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, in double4 fromTangent, double to, in double4 toTangent, double lerp) => new double4(CubicLerp(from, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to, toTangent.z, lerp), CubicLerp(from, fromTangent.w, to, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, double fromTangent, double to, in double4 toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to, toTangent.z, lerp), CubicLerp(from.w, fromTangent, to, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, double fromTangent, double to, in double4 toTangent, double lerp) => new double4(CubicLerp(from, fromTangent, to, toTangent.x, lerp), CubicLerp(from, fromTangent, to, toTangent.y, lerp), CubicLerp(from, fromTangent, to, toTangent.z, lerp), CubicLerp(from, fromTangent, to, toTangent.w, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, in double4 fromTangent, in double4 to, double toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp), CubicLerp(from.w, fromTangent.w, to.w, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, in double4 fromTangent, in double4 to, double toTangent, double lerp) => new double4(CubicLerp(from, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent, lerp), CubicLerp(from, fromTangent.w, to.w, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, double fromTangent, in double4 to, double toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent, lerp), CubicLerp(from.w, fromTangent, to.w, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, double fromTangent, in double4 to, double toTangent, double lerp) => new double4(CubicLerp(from, fromTangent, to.x, toTangent, lerp), CubicLerp(from, fromTangent, to.y, toTangent, lerp), CubicLerp(from, fromTangent, to.z, toTangent, lerp), CubicLerp(from, fromTangent, to.w, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, in double4 fromTangent, double to, double toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent.x, to, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent, lerp), CubicLerp(from.w, fromTangent.w, to, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(double from, in double4 fromTangent, double to, double toTangent, double lerp) => new double4(CubicLerp(from, fromTangent.x, to, toTangent, lerp), CubicLerp(from, fromTangent.y, to, toTangent, lerp), CubicLerp(from, fromTangent.z, to, toTangent, lerp), CubicLerp(from, fromTangent.w, to, toTangent, lerp));
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 CubicLerp(in double4 from, double fromTangent, double to, double toTangent, double lerp) => new double4(CubicLerp(from.x, fromTangent, to, toTangent, lerp), CubicLerp(from.y, fromTangent, to, toTangent, lerp), CubicLerp(from.z, fromTangent, to, toTangent, lerp), CubicLerp(from.w, fromTangent, to, toTangent, lerp));


		/// <summary>
		/// Multiplies by the constant 0.25 instead of dividing by four; for (1, 2, 3, 6) the sum 12
		/// times 0.25 gives 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double AvgComponent(in double4 v) => (v.x + v.y + v.z + v.w) * (1 / 4.0);


		/// <summary>
		/// Plain four-component dot product with no normalisation; AngleRad below normalises its
		/// inputs before calling it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Dot(in double4 a, in double4 b) => a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;

		/// <summary>
		/// Gets the angle from the arc cosine of the dot product of the two normalised vectors, so
		/// the lengths of a and b do not change the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double AngleRad(in double4 a, in double4 b)
		{
			double4 u = a.Normalized;
			double4 v = b.Normalized;
			// For unit vectors, rounding can push the dot product just past 1 or -1, which is
			// outside the domain of arc cosine. Clamping keeps nearly parallel inputs at 0 and
			// nearly opposite inputs at pi.
			return Acos(Clamp(Dot(u, v), -1.0, 1.0));
		}

		/// <summary>
		/// Same angle as AngleRad, converted with Rad2Deg, so the range is 0 to 180.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Angle(in double4 a, in double4 b) => AngleRad(a, b) * Rad2Deg;

		/// <summary>
		/// Returns a vector with only one nonzero component: the sign of the component with the
		/// largest magnitude, placed in that component's slot.
		/// </summary>
		public static double4 AxisAligned(in double4 v)
		{
			// The magnitudes decide the axis, and the original v supplies the sign. For example,
			// (-5, 2, 0, 1) picks x and returns (Sign(-5), 0, 0, 0).
			double4 a = Abs(in v);

			// x
			if (a.x > a.y && a.x > a.z && a.x > a.w)
				return new double4(Sign(v.x), 0, 0, 0);

			// y
			if (a.y > a.z && a.y > a.w)
				return new double4(0, Sign(v.y), 0, 0);

			// z
			if (a.z > a.w)
				return new double4(0, 0, Sign(v.z), 0);

			// w
			return new double4(0, 0, 0, Sign(v.w));
		}


		/// <summary>
		/// True only if all four components pass the scalar IsBetween against the matching
		/// components of from and to. Any single failing component makes the whole check false.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool IsBetween(this double4 value, in double4 from, in double4 to)
			=> IsBetween(value.x, from.x, to.x) && IsBetween(value.y, from.y, to.y) && IsBetween(value.z, from.z, to.z) && IsBetween(value.w, from.w, to.w);


		/// <summary>
		/// t is clamped, so this never extrapolates. At or below 0 it returns from exactly, and at
		/// or above 1 it returns to exactly. For from = 0 and to = (10, 20, 30, 40), t = 0.25 gives
		/// (2.5, 5, 7.5, 10), and t = 1.5 gives to.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 Lerp(in double4 from, in double4 to, double t)
		{
			if (t <= 0)
				return from;
			if (t >= 1)
				return to;
			return new double4(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t, from.w + (to.w - from.w) * t);
		}

		/// <summary>
		/// The scalar to acts as the target for every component. At t &gt;= 1 the result is (to,
		/// to, to, to), whatever from was.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 Lerp(in double4 from, double to, double t)
		{
			if (t <= 0)
				return from;
			if (t >= 1)
				return new double4(to, to, to, to);
			return new double4(from.x + (to - from.x) * t, from.y + (to - from.y) * t, from.z + (to - from.z) * t, from.w + (to - from.w) * t);
		}

		/// <summary>
		/// The mirror of the previous overload. At t &lt;= 0 the scalar from is spread into all
		/// four components; otherwise each component moves from it toward its own to component.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double4 Lerp(double from, in double4 to, double t)
		{
			if (t <= 0)
				return new double4(from, from, from, from);
			if (t >= 1)
				return to;
			return new double4(from + (to.x - from) * t, from + (to.y - from) * t, from + (to.z - from) * t, from + (to.w - from) * t);
		}

		/// <summary>
		/// Widens a float t to double and uses the clamped double4 Lerp, so it follows the same
		/// rules at 0 and 1.
		/// </summary>
		public static double4 Lerp(in double4 from, in double4 to, float t) => Lerp(in from, in to, (double)t);

		/// <summary>
		/// Comparing b with a first settles which of the two is smaller, so each call needs at most
		/// two comparisons. All later three-argument Min and Max overloads follow this same
		/// branching.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Min(int a, int b, int c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Max(int a, int b, int c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		/// <summary>
		/// a is reused as the running maximum of a, b and c. d is returned directly only when it
		/// beats that maximum, so a tie with d returns the earlier value, which is equal anyway.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Max(int a, int b, int c, int d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		/// <summary>
		/// Running-minimum version of the four-argument pattern above, with the comparisons
		/// reversed.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Min(int a, int b, int c, int d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		/// <summary>
		/// Rejects arrays with zero or one value by throwing ArgumentException before LINQ runs, so
		/// a single value cannot pass through as its own minimum. Longer arrays go to
		/// Enumerable.Min.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Min(params int[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		/// <summary>
		/// Same length guard as the params Min. An array of two or more values goes to
		/// Enumerable.Max.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int Max(params int[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}

		/// <summary>
		/// Unsigned copy of the three-way pattern. Values compare as unsigned, so there are no
		/// negative cases.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Min(uint a, uint b, uint c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Max(uint a, uint b, uint c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Max(uint a, uint b, uint c, uint d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Min(uint a, uint b, uint c, uint d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Min(params uint[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Max(params uint[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}

		/// <summary>
		/// 64-bit signed copy of the three-way minimum pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Min(long a, long b, long c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Max(long a, long b, long c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Max(long a, long b, long c, long d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Min(long a, long b, long c, long d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Min(params long[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long Max(params long[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}

		/// <summary>
		/// 64-bit unsigned copy of the three-way minimum pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Min(ulong a, ulong b, ulong c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Max(ulong a, ulong b, ulong c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Max(ulong a, ulong b, ulong c, ulong d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Min(ulong a, ulong b, ulong c, ulong d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Min(params ulong[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong Max(params ulong[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}

		/// <summary>
		/// Every comparison with NaN is false, so the result depends on where a NaN sits. For a =
		/// NaN, b = 1, c = 2, both b &lt; a and a &lt; c are false, and c = 2 is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(float a, float b, float c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		/// <summary>
		/// Same NaN behaviour as the float Min. For a = 1, b = NaN, c = 0, b &gt; a is false, a
		/// &gt; c is true, and 1 is returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(float a, float b, float c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		/// <summary>
		/// With a NaN in a, every comparison after it is false, so a NaN in a is returned unless d
		/// replaces it.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(float a, float b, float c, float d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(float a, float b, float c, float d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Min(params float[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Max(params float[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}

		/// <summary>
		/// Double copy of the float three-way Min; the NaN behaviour is the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Min(double a, double b, double c)
		{
			if (b < a)
			{
				if (b < c)
					return b;
				return c;
			}
			if (a < c)
				return a;
			return c;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Max(double a, double b, double c)
		{
			if (b > a)
			{
				if (b > c)
					return b;
				return c;
			}
			if (a > c)
				return a;
			return c;
		}

		/// <summary>
		/// Double copy of the four-argument running-maximum pattern.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Max(double a, double b, double c, double d)
		{
			if (b > a)
				a = b;
			if (c > a)
				a = c;
			if (d > a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Min(double a, double b, double c, double d)
		{
			if (b < a)
				a = b;
			if (c < a)
				a = c;
			if (d < a)
				return d;
			return a;
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Min(params double[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Min();
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static double Max(params double[] vals)
		{
			if (vals.Length <= 1)
				throw new ArgumentException("Invalid number of values: " + vals.Length);
			return vals.Max();
		}


		/// <summary>
		/// The count is reduced modulo 8. C# % keeps the sign of the dividend, so -3 % 8 is -3, and
		/// adding 8 turns it into 5. A left rotation by -3 is a right rotation by 3, which is the
		/// same as a left rotation by 5.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte RotateLeft(byte n, int rot)
		{
			rot = rot % 8;
			if (rot < 0) rot += 8;
			// The byte is promoted to int, so bits shifted past bit 7 survive until the byte cast
			// drops them. For n = 129 and rot = 1, 258 | 1 = 259 casts to 3. When rot is 0, n >> 8
			// is 0, so n comes back unchanged.
			return (byte)((n << rot) | (n >> (8 - rot)));
		}

		/// <summary>
		/// Reverse of RotateLeft for bytes, with the same normalisation. For n = 3 and rot = 1, (3
		/// &gt;&gt; 1) | (3 &lt;&lt; 7) = 1 | 384, which casts to 129.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte RotateRight(byte n, int rot)
		{
			rot = rot % 8;
			if (rot < 0) rot += 8;
			return (byte)((n >> rot) | (n << (8 - rot)));
		}

		/// <summary>
		/// Same scheme as the byte version with a 16-bit width. The ushort is promoted to int, so a
		/// shift by 16 is legal and drops every bit.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ushort RotateLeft(ushort n, int rot)
		{
			rot = rot % 16;
			if (rot < 0) rot += 16;
			return (ushort)((n << rot) | (n >> (16 - rot)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ushort RotateRight(ushort n, int rot)
		{
			rot = rot % 16;
			if (rot < 0) rot += 16;
			return (ushort)((n >> rot) | (n << (16 - rot)));
		}

		/// <summary>
		/// With rot = 0, the right shift is by 32. C# masks a uint shift count to its low 5 bits,
		/// so that shift becomes 0 and n | n returns n unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint RotateLeft(uint n, int rot)
		{
			rot = rot % 32;
			if (rot < 0) rot += 32;
			return (n << rot) | (n >> (32 - rot));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint RotateRight(uint n, int rot)
		{
			rot = rot % 32;
			if (rot < 0) rot += 32;
			return (n >> rot) | (n << (32 - rot));
		}

		/// <summary>
		/// For ulong, the shift count is masked to 6 bits, so the rot = 0 case shifts by 64, which
		/// acts as 0 and returns n.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong RotateLeft(ulong n, int rot)
		{
			rot = rot % 64;
			if (rot < 0) rot += 64;
			return (n << rot) | (n >> (64 - rot));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ulong RotateRight(ulong n, int rot)
		{
			rot = rot % 64;
			if (rot < 0) rot += 64;
			return (n >> rot) | (n << (64 - rot));
		}

		/// <summary>
		/// n is cast to byte before shifting, so the right shift brings in zeros instead of copies
		/// of the sign bit. For n = -128 (bit pattern 0x80) and rot = 1, 256 | 1 = 257 casts back
		/// to sbyte as 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static sbyte RotateLeft(sbyte n, int rot)
		{
			rot = rot % 8;
			if (rot < 0) rot += 8;
			return (sbyte)(((byte)n << rot) | ((byte)n >> (8 - rot)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static sbyte RotateRight(sbyte n, int rot)
		{
			rot = rot % 8;
			if (rot < 0) rot += 8;
			return (sbyte)(((byte)n >> rot) | ((byte)n << (8 - rot)));
		}

		/// <summary>
		/// The ushort cast makes the right shift logical. The final short cast keeps only the low
		/// 16 bits of the int result.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static short RotateLeft(short n, int rot)
		{
			rot = rot % 16;
			if (rot < 0) rot += 16;
			return (short)(((ushort)n << rot) | ((ushort)n >> (16 - rot)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static short RotateRight(short n, int rot)
		{
			rot = rot % 16;
			if (rot < 0) rot += 16;
			return (short)(((ushort)n >> rot) | ((ushort)n << (16 - rot)));
		}

		/// <summary>
		/// Rotating through uint avoids the arithmetic right shift of int. The result's bit pattern
		/// is cast back unchanged, so a rotation can turn a positive value negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int RotateLeft(int n, int rot)
		{
			rot = rot % 32;
			if (rot < 0) rot += 32;
			return (int)(((uint)n << rot) | ((uint)n >> (32 - rot)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int RotateRight(int n, int rot)
		{
			rot = rot % 32;
			if (rot < 0) rot += 32;
			return (int)(((uint)n >> rot) | ((uint)n << (32 - rot)));
		}

		/// <summary>
		/// The long version works through ulong for the same reason. Its shift count is masked to 6
		/// bits, which covers rot = 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long RotateLeft(long n, int rot)
		{
			rot = rot % 64;
			if (rot < 0) rot += 64;
			return (long)(((ulong)n << rot) | ((ulong)n >> (64 - rot)));
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long RotateRight(long n, int rot)
		{
			rot = rot % 64;
			if (rot < 0) rot += 64;
			return (long)(((ulong)n >> rot) | ((ulong)n << (64 - rot)));
		}

		/// <summary>
		/// Returns value when mask is true and the fallback masked when it is false. No bitwise
		/// masking takes place.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte Mask(this byte value, bool mask, byte masked) => mask ? value : masked;

		/// <summary>
		/// a - b is computed in int, so byte 3 minus 10 gives -7 instead of wrapping. Its absolute
		/// value, at most 255, always fits back into a byte.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static byte Distance(byte a, byte b) => (byte)MathX.Abs(a - b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ushort Mask(this ushort value, bool mask, ushort masked) => mask ? value : masked;

		/// <summary>
		/// Same approach for ushort: an int difference whose absolute value is at most 65535.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static ushort Distance(ushort a, ushort b) => (ushort)MathX.Abs(a - b);

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Mask(this uint value, bool mask, uint masked) => mask ? value : masked;

		/// <summary>
		/// b is widened to long, which pulls the subtraction into long arithmetic. 3 minus 10
		/// becomes -7 instead of wrapping to 4294967289, and the absolute value always fits in
		/// uint.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static uint Distance(uint a, uint b) => (uint)MathX.Abs(a - (long)b);
	}
}
