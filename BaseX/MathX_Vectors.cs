using System;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX
{
	/// <summary>
	/// Provides a set of static C# Math utility functions.
	/// </summary>
	public static partial class MathX
	{
		#region Int2

        /// <summary>
		/// Clamps the components of an int2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The int that specifies the minimum value.</param>
		/// <param name="max">The int2 that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Clamp(int vector, int min, in int2 max)
		{
			// The single int is clamped once per axis with the same min, giving (Clamp(vector,
			// min, max.x), Clamp(vector, min, max.y)). For vector 5, min 0 and max (3, 10) that is
			// Clamp(5, 0, 3) and Clamp(5, 0, 10), so the components can differ although the input
			// is one number.
			return new int2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));
		}

		/// <summary>
		/// Clamps the components of an int2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The int2 that specifies the minimum value.</param>
		/// <param name="max">The int that specifies the maximum value</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Clamp(in int2 vector, in int2 min, int max)
		{
			// Only the lower bound varies by axis. Both components share the same max.
			return new int2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));
		}

		/// <summary>
		/// Clamps the components of an int2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The int2 that specifies the minimum value.</param>
		/// <param name="max">The int that specifies the maximum value</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Clamp(int vector, in int2 min, int max)
		{
			// The int is broadcast to both axes. Only the lower bound changes per axis, and the
			// upper bound is shared.
			return new int2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));
		}

		/// <summary>
		/// Clamps the components of an int2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The int that specifies the minimum value.</param>
		/// <param name="max">The int that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Clamp(in int2 vector, int min, int max)
		{
			// Both bounds are shared. The axes are still clamped independently, so x never
			// influences y.
			return new int2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));
		}

		/// <summary>
		/// Returns the smallest components of two int2s.
		/// </summary>
		/// <param name="a">An int2.</param>
		/// <param name="b">Another int2.</param>
		/// <returns>An int2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Min(in int2 a, in int2 b)
		{
			return new int2(Min(a.x, b.x), Min(a.y, b.y));
		}

		/// <summary>
		/// Returns the smallest components of two int2s.
		/// </summary>
		/// <param name="a">An int.</param>
		/// <param name="b">An int2.</param>
		/// <returns>An int2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Min(int a, in int2 b)
		{
			// The int acts as a shared ceiling: (Min(a, b.x), Min(a, b.y)), so for a = 4 and b =
			// (2, 9) each axis compares against 4.
			return new int2(Min(a, b.x), Min(a, b.y));
		}
		
		/// <summary>
		/// Returns the smallest components of two int2s.
		/// </summary>
		/// <param name="a">An int2.</param>
		/// <param name="b">An int.</param>
		/// <returns>An int2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Min(in int2 a, int b)
		{
			// The int acts as a shared ceiling for both components.
			return new int2(Min(a.x, b), Min(a.y, b));
		}

		/// <summary>
		/// Returns the largest components of two int2s.
		/// </summary>
		/// <param name="a">An int2.</param>
		/// <param name="b">Another int2.</param>
		/// <returns>An int2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Max(in int2 a, in int2 b)
		{
			return new int2(Max(a.x, b.x), Max(a.y, b.y));
		}

		/// <summary>
		/// Returns the largest components of an int and an int2.
		/// </summary>
		/// <param name="a">An int.</param>
		/// <param name="b">An int2.</param>
		/// <returns>An int2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Max(int a, in int2 b)
		{
			// The int acts as a shared floor: (Max(a, b.x), Max(a, b.y)).
			return new int2(Max(a, b.x), Max(a, b.y));
		}

		/// <summary>
		/// Returns the largest components of an int2 and an int.
		/// </summary>
		/// <param name="a">An int2.</param>
		/// <param name="b">An int.</param>
		/// <returns>An int2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Max(in int2 a, int b)
		{
			// The int acts as a shared floor for both components.
			return new int2(Max(a.x, b), Max(a.y, b));
		}
        
		/// <summary>
		/// Returns the sign of each component in the original int2, -1 if negative,
		/// otherwise 1 (zero sign defaults to positive).
		/// </summary>
		/// <param name="n">An int2</param>
		/// <returns>An int2 containing the sign of each component of the original int2</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Sign(in int2 n)
		{
			// n.x goes through MathX.Sign and n.y through the unqualified Sign. Inside MathX both
			// resolve to the same int overload, so the two axes are treated alike.
			return new int2(MathX.Sign(n.x), Sign(n.y));
		}
		
		/// <summary>
		/// Repeats the coordinates of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Repeat(in int2 v, in int2 length)
		{
			// Each axis wraps into its own length. A zero or negative length on one axis affects
			// only that component.
			return new int2(Repeat(v.x, length.x), Repeat(v.y, length.y));
		}

		/// <summary>
		/// Repeats the coordinates of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Repeat(int v, in int2 length)
		{
			// One value is wrapped into two lengths, giving (Repeat(v, length.x), Repeat(v,
			// length.y)). The components differ whenever the lengths differ.
			return new int2(Repeat(v, length.x), Repeat(v, length.y));
		}

		
		/// <summary>
		/// Repeats the components of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 Repeat(in int2 v, int length)
		{
			// Both components wrap into the same length independently.
			return new int2(Repeat(v.x, length), Repeat(v.y, length));
		}
		
		/// <summary>
		/// PingPongs the coordinates of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 PingPong(in int2 v, in int2 length)
		{
			// Each axis bounces within its own length, so the two components move through their
			// ranges at the same rate but turn at different points.
			return new int2(PingPong(v.x, length.x), PingPong(v.y, length.y));
		}

		/// <summary>
		/// PingPongs the coordinates of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 PingPong(int v, in int2 length)
		{
			// One value bounces within two lengths, giving (PingPong(v, length.x), PingPong(v,
			// length.y)).
			return new int2(PingPong(v, length.x), PingPong(v, length.y));
		}
		
		/// <summary>
		/// PingPongs the coordinates of an int2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An int2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 PingPong(in int2 v, int length)
		{
			// Both components bounce within the same length independently.
			return new int2(PingPong(v.x, length), PingPong(v.y, length));
		}

		/// <summary>
		/// Linearly interpolates between two int2s.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		public static int2 Lerp(in int2 from, in int2 to, float lerp)
		{
			// Both axes use the same float amount. The conversion of each interpolated result back
			// to int is left to the scalar Lerp overload.
			return new int2(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp));
		}

		#endregion Int2

		#region Long2

        /// <summary>
		/// Returns the smallest component of a long2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>The value of the smallest component of the long2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long MinComponent(in long2 v)
		{
			// This reduces across the two axes to one long, unlike Min(a, b), which compares two
			// vectors axis by axis.
			return Min(v.x, v.y);
		}

		/// <summary>
		/// Returns the largest component of a long2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>The value of the largest component of the long2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long MaxComponent(in long2 v)
		{
			// This reduces across the two axes to one long, unlike Max(a, b), which compares two
			// vectors axis by axis.
			return Max(v.x, v.y);
		}
		
		/// <summary>
		/// Compares two long2s by approximate equality.
		/// </summary>
		/// <param name="a">The first long2.</param>
		/// <param name="b">The second long2.</param>
		/// <returns>Whether every component are approximately equal.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(in long2 a, in long2 b)
		{
			// Both axes use the default APPROXIMATELY_FLOAT_EPSILON. The && stops after x, so y is
			// compared only when x already matches.
			return Approximately(a.x, b.x, APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.y, b.y, APPROXIMATELY_FLOAT_EPSILON);
		}

		/// <summary>
		/// Compares two long2s by approximate equality with a custom epsilon tolerance value that
		/// indicates whether the values are considered equal by approximation, which is useful for
		/// using a different tolerance than the default APPROXIMATELY_FLOAT_EPSILON used by Approximately(a, b).
		/// </summary>
		/// <param name="a">The first long2.</param>
		/// <param name="b">The second long2.</param>
		/// <param name="epsilon">The max tolerance epsilon value that indicates whether the values are considered equal by approximation.</param>
		/// <returns>Whether every component are approximately equal.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(in long2 a, in long2 b, long epsilon)
		{
			// The tolerance applies to each axis on its own, not to the distance between the
			// points. A diagonal gap larger than epsilon can still compare equal when each axis
			// difference is within it.
			return Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon);
		}

		/// <summary>
		/// Returns the squared distance between two long2s.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>The squared distance between the locations identified by the two long2s.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long DistanceSqr(in long2 a, in long2 b)
		{
			// The subtractions and products are plain long arithmetic. In an unchecked context a
			// squared difference or the sum can pass long.MaxValue and wrap instead of failing.
			// One axis alone does this once its difference exceeds about 3.04e9. For a = (1, 2)
			// and b = (4, 6) the result is 9 + 16 = 25.
			return ((a.x - b.x) * (a.x - b.x)) + ((a.y - b.y) * (a.y - b.y));
		}
		
		/// <summary>
		/// Returns the distance between two long2s.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>The distance between the locations identified by the two long2s.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Distance(in long2 a, in long2 b)
		{
			// The long squared distance goes through Sqrt and comes back as a float, so large
			// distances carry float precision. Any wrap already in DistanceSqr passes straight
			// through. For (1, 2) and (4, 6) this is Sqrt of 25.
			return Sqrt(DistanceSqr(a, b));
		}
		
		/// <summary>
		/// Takes the absolute value of each component of a long2.
		/// </summary>
		/// <param name="n">The long2 to get the absolute value of.</param>
		/// <returns>The long2 containing the absolute values of the original component values.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Abs(in long2 n)
		{
			return new long2(Abs(n.x), Abs(n.y));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long2 that specifies the minimum values.</param>
		/// <param name="max">The long2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(in long2 vector, in long2 min, in long2 max)
		{
			// Every bound is paired by axis, so x is never compared against y's limits.
			return new long2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// each is less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long2 that specifies the minimum values.</param>
		/// <param name="max">The long2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(long vector, in long2 min, in long2 max)
		{
			// The long is broadcast: each axis clamps the same value between that axis's bounds.
			return new long2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long that specifies the minimum value.</param>
		/// <param name="max">The long2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(in long2 vector, long min, in long2 max)
		{
			// Only the lower bound is shared, and each axis keeps its own upper bound.
			return new long2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long that specifies the minimum value.</param>
		/// <param name="max">The long2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(long vector, long min, in long2 max)
		{
			// The value and the lower bound are shared, so the result is one number held under two
			// different ceilings.
			return new long2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long2 that specifies the minimum value.</param>
		/// <param name="max">The long that specifies the maximum value</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(in long2 vector, in long2 min, long max)
		{
			// Only the upper bound is shared, and each axis keeps its own lower bound.
			return new long2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long2 that specifies the minimum value.</param>
		/// <param name="max">The long that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(long vector, in long2 min, long max)
		{
			// The value and the upper bound are shared, so the result is one number held above two
			// different floors.
			return new long2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));
		}

		/// <summary>
		/// Clamps the components of a long2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The long that specifies the minimum value.</param>
		/// <param name="max">The long that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Clamp(in long2 vector, long min, long max)
		{
			// Both bounds are shared, but each axis is still clamped on its own.
			return new long2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));
		}

		/// <summary>
		/// Returns the smallest components of two long2s.
		/// </summary>
		/// <param name="a">A long2.</param>
		/// <param name="b">Another long2.</param>
		/// <returns>A long2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Min(in long2 a, in long2 b)
		{
			return new long2(Min(a.x, b.x), Min(a.y, b.y));
		}
		
		/// <summary>
		/// Returns the smallest components of a long2 and a long.
		/// </summary>
		/// <param name="a">A long.</param>
		/// <param name="b">A long2.</param>
		/// <returns>A long2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Min(long a, in long2 b)
		{
			// The long acts as a shared ceiling for both components.
			return new long2(Min(a, b.x), Min(a, b.y));
		}
		
		/// <summary>
		/// Returns the smallest components of a long2 and a long.
		/// </summary>
		/// <param name="a">A long2.</param>
		/// <param name="b">A long.</param>
		/// <returns>A long2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Min(in long2 a, long b)
		{
			// The long acts as a shared ceiling for both components.
			return new long2(Min(a.x, b), Min(a.y, b));
		}
		
		/// <summary>
		/// Returns the largest components of two long2s.
		/// </summary>
		/// <param name="a">A long2.</param>
		/// <param name="b">Another long2.</param>
		/// <returns>A long2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Max(in long2 a, in long2 b)
		{
			return new long2(Max(a.x, b.x), Max(a.y, b.y));
		}

		/// <summary>
		/// Returns the largest components of a long2 and a long.
		/// </summary>
		/// <param name="a">A long.</param>
		/// <param name="b">A long2.</param>
		/// <returns>A long2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Max(long a, in long2 b)
		{
			// The long acts as a shared floor for both components.
			return new long2(Max(a, b.x), Max(a, b.y));
		}
		
		/// <summary>
		/// Returns the largest components of a long2 and a long.
		/// </summary>
		/// <param name="a">A long2.</param>
		/// <param name="b">A long.</param>
		/// <returns>A long2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Max(in long2 a, long b)
		{
			// The long acts as a shared floor for both components.
			return new long2(Max(a.x, b), Max(a.y, b));
		}
		
		/// <summary>
		/// Returns the sign of each component in the original long2, -1 if negative,
		/// otherwise 1 (zero sign defaults to positive).
		/// </summary>
		/// <param name="n">A long2</param>
		/// <returns>A long2 containing the sign of each component of the original long2</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Sign(in long2 n)
		{
			// Each component goes through the scalar long Sign, so zero handling is whatever that
			// overload defines, applied per axis.
			return new long2(MathX.Sign(n.x), MathX.Sign(n.y));
		}
		
		/// <summary>
		/// Repeats the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Repeat(in long2 v, in long2 length)
		{
			// Each axis wraps into its own length. A zero or negative length on one axis affects
			// only that component.
			return new long2(Repeat(v.x, length.x), Repeat(v.y, length.y));
		}

		/// <summary>
		/// Repeats the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Repeat(long v, in long2 length)
		{
			// One value is wrapped into two lengths, so the components differ whenever the lengths
			// differ.
			return new long2(Repeat(v, length.x), Repeat(v, length.y));
		}

		/// <summary>
		/// Repeats the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 Repeat(in long2 v, long length)
		{
			// Both components wrap into the same length independently.
			return new long2(Repeat(v.x, length), Repeat(v.y, length));
		}
		
		/// <summary>
		/// PingPongs the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 PingPong(in long2 v, in long2 length)
		{
			// Each axis bounces within its own length, turning at different points when the
			// lengths differ.
			return new long2(PingPong(v.x, length.x), PingPong(v.y, length.y));
		}

		/// <summary>
		/// PingPongs the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 PingPong(long v, in long2 length)
		{
			// One value bounces within two lengths, giving (PingPong(v, length.x), PingPong(v,
			// length.y)).
			return new long2(PingPong(v, length.x), PingPong(v, length.y));
		}
		
		/// <summary>
		/// PingPongs the components of a long2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>An long2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static long2 PingPong(in long2 v, long length)
		{
			// Both components bounce within the same length independently.
			return new long2(PingPong(v.x, length), PingPong(v.y, length));
		}

		/// <summary>
		/// Linearly interpolates between two long2s.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		public static long2 Lerp(in long2 from, in long2 to, float lerp)
		{
			// Both axes use the same float amount. The conversion of each interpolated result back
			// to long is left to the scalar Lerp overload.
			return new long2(Lerp(from.x, to.x, lerp), Lerp(from.y, to.y, lerp));
		}
		
		#endregion Long2

		#region Float2

        /// <summary>
		/// Returns the smallest component of a float2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>The value of the smallest component of the float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float MinComponent(in float2 v)
		{
			// This reduces across the two axes to one float, unlike Min(a, b), which compares two
			// vectors axis by axis.
			return Min(v.x, v.y);
		}
		
		/// <summary>
		/// Returns the largest component of a float2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>The value of the largest component of the float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float MaxComponent(in float2 v)
		{
			// This reduces across the two axes to one float, unlike Max(a, b), which compares two
			// vectors axis by axis.
			return Max(v.x, v.y);
		}
		
		/// <summary>
		/// Compares two float2s by approximate equality with default epsilon tolerance used.
		/// </summary>
		/// <param name="a">The first float2.</param>
		/// <param name="b">The second float2.</param>
		/// <returns>Whether every component are approximately equal.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(in float2 a, in float2 b)
		{
			// Both axes use the default APPROXIMATELY_FLOAT_EPSILON. The && stops after x, so y is
			// compared only when x already matches.
			return Approximately(a.x, b.x, APPROXIMATELY_FLOAT_EPSILON) && Approximately(a.y, b.y, APPROXIMATELY_FLOAT_EPSILON);
		}

		/// <summary>
		/// Compares two float2s by approximate equality with a custom epsilon tolerance value that
		/// indicates whether the values are considered equal by approximation, which is useful for
		/// using a different tolerance than the default APPROXIMATELY_FLOAT_EPSILON used by Approximately(a, b).
		/// </summary>
		/// <param name="a">The first float2.</param>
		/// <param name="b">The second float2.</param>
		/// <param name="epsilon">The max tolerance epsilon value that indicates whether the values are considered equal by approximation.</param>
		/// <returns>Whether every component are approximately equal.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool Approximately(in float2 a, in float2 b, float epsilon)
		{
			// The tolerance is checked per axis, not against the distance between the points. A
			// diagonal gap larger than epsilon can still compare equal when each axis difference
			// is within it.
			return Approximately(a.x, b.x, epsilon) && Approximately(a.y, b.y, epsilon);
		}
		
		/// <summary>
		/// Returns the squared distance between two float2s.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>The squared distance between the locations identified by the two float2s.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float DistanceSqr(in float2 a, in float2 b)
		{
			// Each difference is squared before anything else. A per-axis difference above about
			// 1.84e19 squares past float.MaxValue to infinity, and a NaN in any component makes
			// the whole result NaN.
			return ((a.x - b.x) * (a.x - b.x)) + ((a.y - b.y) * (a.y - b.y));
		}
		
		/// <summary>
		/// Returns the distance between two float2s.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>The distance between the locations identified by the two float2s.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float Distance(in float2 a, in float2 b)
		{
			// Because the square comes first, points whose squared distance reaches infinity give
			// an infinite distance even when the true distance would fit in a float.
			return Sqrt(DistanceSqr(a, b));
		}

		/// <summary>
		/// Returns the sine of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Sin of.</param>
		/// <returns>A float2 containing the sine of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Sin(in float2 v)
		{
			return new float2(Sin(v.x), Sin(v.y));
		}
		
		/// <summary>
		/// Returns the cosine of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Cos of.</param>
		/// <returns>A float2 containing the cosine of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Cos(in float2 v)
		{
			return new float2(Cos(v.x), Cos(v.y));
		}
		
		/// <summary>
		/// Returns the tangent of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Tan of.</param>
		/// <returns>A float2 containing the tangent of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Tan(in float2 v)
		{
			return new float2(Tan(v.x), Tan(v.y));
		}
		
		/// <summary>
		/// Returns the arc-sine of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Asin of.</param>
		/// <returns>A float2 containing the arc-sine of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Asin(in float2 v)
		{
			return new float2(Asin(v.x), Asin(v.y));
		}
		
		/// <summary>
		/// Returns the arc-cosine of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Acos of.</param>
		/// <returns>A float2 containing the arc-cosine of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Acos(in float2 v)
		{
			return new float2(Acos(v.x), Acos(v.y));
		}
		
		/// <summary>
		/// Returns the arc-tangent of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Atan of.</param>
		/// <returns>A float2 containing the arc-tangent of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Atan(in float2 v)
		{
			return new float2(Atan(v.x), Atan(v.y));
		}
		
		/// <summary>
		/// Returns the arctangent of y/x of each component in the original floats.
		/// </summary>
		/// <param name="y">The y float2s.</param>
		/// <param name="x">The x float2s.</param>
		/// <returns>A float2 containing the arctangent of y/x of each component in the original floats.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Atan2(in float2 y, in float2 x)
		{
			// Pairs are taken by axis with y first: result.x is Atan2(y.x, x.x) and result.y is
			// Atan2(y.y, x.y). Here x and y name the two arguments, not the axes, so x.y is the x
			// argument for the y axis.
			return new float2(Atan2(y.x, x.x), Atan2(y.y, x.y));
		}
		
		/// <summary>
		/// Returns the arctangent of y/x of each component in the original floats.
		/// </summary>
		/// <param name="y">The y float.</param>
		/// <param name="x">The x float2s.</param>
		/// <returns>A float2 containing the arctangent of y/x of each component in the original floats.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Atan2(float y, in float2 x)
		{
			// The single y argument is shared, and each axis pairs it with its own component of x.
			return new float2(Atan2(y, x.x), Atan2(y, x.y));
		}
		
		/// <summary>
		/// Returns the arctangent of y/x of each component in the original floats.
		/// </summary>
		/// <param name="y">The y float2s.</param>
		/// <param name="x">The x float.</param>
		/// <returns>A float2 containing the arctangent of y/x of each component in the original floats.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Atan2(in float2 y, float x)
		{
			// The single x argument is shared, and each axis pairs it with its own component of y.
			return new float2(Atan2(y.x, x), Atan2(y.y, x));
		}
		
		/// <summary>
		/// Returns a float2 containing the square root of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the square root of.</param>
		/// <returns>A float2 containing the square root of each component in the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Sqrt(in float2 v)
		{
			return new float2(Sqrt(v.x), Sqrt(v.y));
		}
		
		/// <summary>
		/// Returns a float2 containing each component in the original float2 raised to the power of p.
		/// </summary>
		/// <param name="v">The float2 to take the power of.</param>
		/// <param name="p">The power to raise the components of the float2 to.</param>
		/// <returns>A float2 containing each component in the original float2 raised to the power of p.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Pow(in float2 v, in float2 p)
		{
			// The exponent is paired by axis, so x and y may be raised to different powers.
			return new float2(Pow(v.x, p.x), Pow(v.y, p.y));
		}

		/// <summary>
		/// Returns a float2 containing each component in the original floats raised to the power of p.
		/// </summary>
		/// <param name="v">The floats to take the power of.</param>
		/// <param name="p">The float2 power to raise the floats to.</param>
		/// <returns>A float2 containing each component in the original floats raised to the power of p.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Pow(float v, in float2 p)
		{
			// One base is raised to two exponents, giving (Pow(v, p.x), Pow(v, p.y)).
			return new float2(Pow(v, p.x), Pow(v, p.y));
		}
		
		/// <summary>
		/// Returns a float2 containing each component in the original float2 raised to the power of p.
		/// </summary>
		/// <param name="v">The float2 to take the power of.</param>
		/// <param name="p">The power to raise the components of the float2 to.</param>
		/// <returns>A float2 containing each component in the original float2 raised to the power of p.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Pow(in float2 v, float p)
		{
			// Both components are raised to the same exponent.
			return new float2(Pow(v.x, p), Pow(v.y, p));
		}
		
		/// <summary>
		/// Returns a float2 with components as e (approx. 2.71828175) raised to the power
		/// of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the Exp of.</param>
		/// <returns>A float2 containing e raised to the power of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Exp(in float2 v)
		{
			return new float2(Exp(v.x), Exp(v.y));
		}

		/// <summary>
		/// Returns a float2 containing the logarithm of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the log of.</param>
		/// <returns>A float2 containing the logarithm of each component in the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Log(in float2 v)
		{
			return new float2(Log(v.x), Log(v.y));
		}

		/// <summary>
		/// Returns a float2 containing the logarithm in a custom base newBase of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the log of.</param>
		/// <param name="newBase">The new base to convert the original float2s to.</param>
		/// <returns>A float2 containing the logarithm in a custom base newBase of each component in the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Log(in float2 v, in float2 newBase)
		{
			// Each axis takes its own base, value first and base second: result.x is Log(v.x,
			// newBase.x) and result.y is Log(v.y, newBase.y).
			return new float2(Log(v.x, newBase.x), Log(v.y, newBase.y));
		}
		
		/// <summary>
		/// Returns a float2 containing the logarithm in a custom base newBase of each component in the original floats.
		/// </summary>
		/// <param name="v">The floats to take the log of.</param>
		/// <param name="newBase">The new base to convert the original floats to.</param>
		/// <returns>A float2 containing the logarithm in a custom base newBase of each component in the original floats.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Log(float v, in float2 newBase)
		{
			// One value is logged in two bases, giving (Log(v, newBase.x), Log(v, newBase.y)).
			return new float2(Log(v, newBase.x), Log(v, newBase.y));
		}

		/// <summary>
		/// Returns a float2 containing the logarithm in a custom base newBase of each component in the original float2.
		/// </summary>
		/// <param name="v">The floats to take the log of.</param>
		/// <param name="newBase">The new base to convert the original floats to.</param>
		/// <returns>A float2 containing the logarithm in a custom base newBase of each component in the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Log(in float2 v, float newBase)
		{
			// Both components are logged in the same base.
			return new float2(Log(v.x, newBase), Log(v.y, newBase));
		}

		/// <summary>
		/// Returns a float2 containing the base 10 logarithm of each component in the original float2.
		/// </summary>
		/// <param name="v">The float2 to take the log of.</param>
		/// <returns>A float2 containing the base 10 logarithm of each component of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Log10(in float2 v)
		{
			return new float2((Log10(v.x)), (Log10(v.y)));
		}
		
		/// <summary>
		/// Takes the absolute value of a float2.
		/// </summary>
		/// <param name="v">The float2 to take the absolute value of.</param>
		/// <returns>A float2 containing the absolute value of each component in the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Abs(in float2 v)
		{
			return new float2(Abs(v.x), Abs(v.y));
		}
		
		/// <summary>
		/// Returns the smallest components of two float2s.
		/// </summary>
		/// <param name="a">An float2.</param>
		/// <param name="b">Another float2.</param>
		/// <returns>An float2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Min(in float2 a, in float2 b)
		{
			return new float2(Min(a.x, b.x), Min(a.y, b.y));
		}
		
		/// <summary>
		/// Returns the smallest components of a float2 and a float.
		/// </summary>
		/// <param name="a">A float.</param>
		/// <param name="b">A float2.</param>
		/// <returns>A float2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Min(float a, in float2 b)
		{
			// The float acts as a shared ceiling for both components.
			return new float2(Min(a, b.x), Min(a, b.y));
		}
		
		/// <summary>
		/// Returns the smallest components of a float2 and a float.
		/// </summary>
		/// <param name="a">A float2.</param>
		/// <param name="b">A float.</param>
		/// <returns>A float2 with the smallest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Min(in float2 a, float b)
		{
			// The float acts as a shared ceiling for both components.
			return new float2(Min(a.x, b), Min(a.y, b));
		}
		
		/// <summary>
		/// Returns the largest components of two float2s.
		/// </summary>
		/// <param name="a">An float2.</param>
		/// <param name="b">Another float2.</param>
		/// <returns>An float2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Max(in float2 a, in float2 b)
		{
			return new float2(Max(a.x, b.x), Max(a.y, b.y));
		}

		/// <summary>
		/// Returns the largest components of a float2 and a float.
		/// </summary>
		/// <param name="a">A float.</param>
		/// <param name="b">A float2.</param>
		/// <returns>A float2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Max(float a, in float2 b)
		{
			// The float acts as a shared floor for both components.
			return new float2(Max(a, b.x), Max(a, b.y));
		}
		
		/// <summary>
		/// Returns the largest components of a float2 and a float.
		/// </summary>
		/// <param name="a">A float2.</param>
		/// <param name="b">A float.</param>
		/// <returns>A float2 with the largest components of each corresponding component pair.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Max(in float2 a, float b)
		{
			// The float acts as a shared floor for both components.
			return new float2(Max(a.x, b), Max(a.y, b));
		}

		/// <summary>
		/// Equivalent to Clamp(value, new float2(0,0), new float2(1,1)).
		/// </summary>
		/// <param name="v">The float2 to clamp01.</param>
		/// <returns>A float2 that is equal to the original float2 with all values clamped from 0-1.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp01(in float2 v)
		{
			// Each axis is limited separately, so one component at a bound leaves the other
			// untouched.
			return new float2(Clamp01(v.x), Clamp01(v.y));
		}

		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float2 that specifies the minimum values.</param>
		/// <param name="max">The float2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(in float2 vector, in float2 min, in float2 max)
		{
			// Every bound is paired by axis, so x is never compared against y's limits.
			return new float2(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y));
		}

		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float2 that specifies the minimum value.</param>
		/// <param name="max">The float2 that specifies the maximum values.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(float vector, in float2 min, in float2 max)
		{
			// The float is broadcast: each axis clamps the same value between that axis's bounds.
			return new float2(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y));
		}

		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float that specifies the minimum value.</param>
		/// <param name="max">The float2 that specifies the maximum values</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(in float2 vector, float min, in float2 max)
		{
			// Only the lower bound is shared, and each axis keeps its own upper bound.
			return new float2(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y));
		}

		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float that specifies the minimum value.</param>
		/// <param name="max">The float2 that specifies the maximum values</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(float vector, float min, in float2 max)
		{
			// The value and the lower bound are shared, so the result is one number held under two
			// different ceilings.
			return new float2(Clamp(vector, min, max.x), Clamp(vector, min, max.y));
		}
		
		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float2 that specifies the minimum values.</param>
		/// <param name="max">The float that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(in float2 vector, in float2 min, float max)
		{
			// Only the upper bound is shared, and each axis keeps its own lower bound.
			return new float2(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max));
		}
		
		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float2 that specifies the minimum value.</param>
		/// <param name="max">The float that specifies the maximum value</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(float vector, in float2 min, float max)
		{
			// The value and the upper bound are shared, so the result is one number held above two
			// different floors.
			return new float2(Clamp(vector, min.x, max), Clamp(vector, min.y, max));
		}

		/// <summary>
		/// Clamps the components of a float2 so each is greater than or equal to the minimum value specified and
		/// less than or equal to the maximum value specified.
		/// </summary>
		/// <param name="vector"></param>
		/// <param name="min">The float that specifies the minimum value.</param>
		/// <param name="max">The float that specifies the maximum value.</param>
		/// <returns>The clamped value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Clamp(in float2 vector, float min, float max)
		{
			// Both bounds are shared, but each axis is still clamped on its own.
			return new float2(Clamp(vector.x, min, max), Clamp(vector.y, min, max));
		}

		/// <summary>
		/// Returns a float2 whose components are rounded to the nearest integers.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>A float2 that is the integer version of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Round(in float2 v)
		{
			// The result stays float, so rounded values beyond the int range remain representable
			// here, unlike RoundToInt.
			return new float2(Round(v.x), Round(v.y));
		}
		
		/// <summary>
		/// Returns an int2 whose components are integers representing the rounded version of the float2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>An int2 that is the rounded version of the float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 RoundToInt(in float2 v)
		{
			// Each axis goes through the scalar RoundToInt. Values outside the int range behave
			// however that overload handles them, independently per axis.
			return new int2(RoundToInt(v.x), RoundToInt(v.y));
		}

		/// <summary>
		/// Returns a float2 whose components are the ceil of the original float2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>A float2 that is the ceil version of the original float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Ceil(in float2 v)
		{
			// The result stays float, so values beyond the int range remain representable, unlike
			// CeilToInt.
			return new float2(Ceil(v.x), Ceil(v.y));
		}
		
		/// <summary>
		/// Returns an int2 whose components are integers representing the ceil version of the float2.
		/// </summary>
		/// <param name="v"></param>
		/// <returns>An int2 that is the ceil version of the float2.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static int2 CeilToInt(in float2 v)
		{
			// Each axis goes through the scalar CeilToInt. Values outside the int range behave
			// however that overload handles them, independently per axis.
			return new int2(CeilToInt(v.x), CeilToInt(v.y));
		}

		/// <summary>
		/// Linearly interpolates between two float2s.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Lerp(in float2 from, in float2 to, in float2 lerp)
		{
			// Each axis is driven by its own amount, so x and y can sit at different points along
			// their ranges. Whatever limits the scalar Lerp puts on an amount apply to each axis
			// separately.
			return new float2(Lerp(from.x, to.x, lerp.x), Lerp(from.y, to.y, lerp.y));
		}

		/// <summary>
		/// Linearly interpolates between two float2s between values from and to by the amount lerp.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(in float2 from, in float2 to, in float2 lerp)
		{
			// Each axis uses its own amount. An amount outside 0 to 1 on one axis does not affect
			// the other.
			return new float2(LerpUnclamped(from.x, to.x, lerp.x), LerpUnclamped(from.y, to.y, lerp.y));
		}
		
		/// <summary>
		/// Linearly interpolates between a float and a float2 between values from and to by the amount lerp.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(float from, in float2 to, in float2 lerp)
		{
			// The scalar start is shared by both axes, while the end and the amount come from each
			// axis.
			return new float2(LerpUnclamped(from, to.x, lerp.x), LerpUnclamped(from, to.y, lerp.y));
		}

		/// <summary>
		/// Linearly interpolates between a float2 and a float between values from and to by the amount lerp.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(in float2 from, float to, in float2 lerp)
		{
			// The scalar end is shared by both axes, while the start and the amount come from each
			// axis.
			return new float2(LerpUnclamped(from.x, to, lerp.x), LerpUnclamped(from.y, to, lerp.y));
		}

		/// <summary>
		/// Linearly interpolates between two floats between values from and to by the same amount lerp each.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(float from, float to, in float2 lerp)
		{
			// Start and end are shared and only the amount varies. Both components are therefore
			// points on the same one-dimensional range from from to to.
			return new float2(LerpUnclamped(from, to, lerp.x), LerpUnclamped(from, to, lerp.y));
		}

		/// <summary>
		/// Linearly interpolates between two float2s between values from and to by the same amount lerp each.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(in float2 from, in float2 to, float lerp)
		{
			// The same amount moves both axes, so each component covers the same fraction of its
			// own range.
			return new float2(LerpUnclamped(from.x, to.x, lerp), LerpUnclamped(from.y, to.y, lerp));
		}

		/// <summary>
		/// Linearly interpolates between two floats between values from and to by the same amount lerp.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(float from, in float2 to, float lerp)
		{
			// The start and the amount are shared, so only the end differs per axis.
			return new float2(LerpUnclamped(from, to.x, lerp), LerpUnclamped(from, to.y, lerp));
		}

		/// <summary>
		/// Linearly interpolates between two floats between values from and to by the same amount lerp.
		/// This will not clamp the lerp value from 0-1.
		/// </summary>
		/// <param name="from">Lerp start value.</param>
		/// <param name="to">Lerp end value.</param>
		/// <param name="lerp">Interpolation amount.</param>
		/// <returns>The interpolated value.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 LerpUnclamped(in float2 from, float to, float lerp)
		{
			// The end and the amount are shared, so only the start differs per axis.
			return new float2(LerpUnclamped(from.x, to, lerp), LerpUnclamped(from.y, to, lerp));
		}

		/// <summary>
		/// Finds the lerp percentage between two float2s from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(in float2 from, in float2 to, in float2 value)
		{
			// Each axis yields its own ratio. Both ratios agree only when value lies on the line
			// through from and to and neither axis has equal from and to.
			return new float2(InverseLerp(from.x, to.x, value.x), InverseLerp(from.y, to.y, value.y));
		}
		
		/// <summary>
		/// Finds the lerp percentage between a float and a float2 from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(float from, in float2 to, in float2 value)
		{
			// The scalar start is shared, while the end and the measured value come from each
			// axis.
			return new float2(InverseLerp(from, to.x, value.x), InverseLerp(from, to.y, value.y));
		}
		
		/// <summary>
		/// Finds the lerp percentage between a float2 and a float from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(in float2 from, float to, in float2 value)
		{
			// The scalar end is shared, while the start and the measured value come from each
			// axis.
			return new float2(InverseLerp(from.x, to, value.x), InverseLerp(from.y, to, value.y));
		}
		
		/// <summary>
		/// Finds the lerp percentage between two floats from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(float from, float to, in float2 value)
		{
			// Both components of value are measured against the same range from from to to.
			return new float2(InverseLerp(from, to, value.x), InverseLerp(from, to, value.y));
		}
		
		/// <summary>
		/// Finds the lerp percentage between two float2s from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(in float2 from, in float2 to, float value)
		{
			// One value is measured against two ranges, giving (InverseLerp(from.x, to.x, value),
			// InverseLerp(from.y, to.y, value)).
			return new float2(InverseLerp(from.x, to.x, value), InverseLerp(from.y, to.y, value));
		}
		
		/// <summary>
		/// Finds the lerp percentage between a float and a float2 from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(float from, in float2 to, float value)
		{
			// One value is measured against two ranges that share their start.
			return new float2(InverseLerp(from, to.x, value), InverseLerp(from, to.y, value));
		}
		
		/// <summary>
		/// Finds the lerp percentage between a float2 and a float from and to at which the values become value.
		/// </summary>
		/// <param name="from">Mathematical start for the ratio, if value==from, returned value is 0</param>
		/// <param name="to">Mathematical end for the ratio, if value==to, returned value is 1</param>
		/// <param name="value">The current value that gives rise to the ratio</param>
		/// <returns>The percentage along the ratio from value of from to value of to at which value is found</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 InverseLerp(in float2 from, float to, float value)
		{
			// One value is measured against two ranges that share their end.
			return new float2(InverseLerp(from.x, to, value), InverseLerp(from.y, to, value));
		}
		
		/// <summary>
		/// Returns the sign of each component in the original float2, -1 if negative,
		/// otherwise 1 (zero sign defaults to positive).
		/// </summary>
		/// <param name="v">A float2</param>
		/// <returns>A float2 containing the sign of each component of the original float2</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Sign(in float2 v)
		{
			// Each component goes through the scalar float Sign. Handling of zero and NaN is
			// whatever that overload defines, applied per axis.
			return new float2(Sign(v.x), Sign(v.y));
		}

		/// <summary>
		/// Repeats the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Repeat(in float2 v, in float2 length)
		{
			// Each axis wraps into its own length. A zero or negative length on one axis affects
			// only that component.
			return new float2(Repeat(v.x, length.x), Repeat(v.y, length.y));
		}

		/// <summary>
		/// Repeats the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Repeat(float v, in float2 length)
		{
			// One value is wrapped into two lengths, so the components differ whenever the lengths
			// differ.
			return new float2(Repeat(v, length.x), Repeat(v, length.y));
		}

		
		/// <summary>
		/// Repeats the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Repeat(in float2 v, float length)
		{
			// Both components wrap into the same length independently.
			return new float2(Repeat(v.x, length), Repeat(v.y, length));
		}
		
		/// <summary>
		/// PingPongs the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 PingPong(in float2 v, in float2 length)
		{
			// Each axis bounces within its own length, turning at different points when the
			// lengths differ.
			return new float2(PingPong(v.x, length.x), PingPong(v.y, length.y));
		}

		/// <summary>
		/// PingPongs the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 PingPong(float v, in float2 length)
		{
			// One value bounces within two lengths, giving (PingPong(v, length.x), PingPong(v,
			// length.y)).
			return new float2(PingPong(v, length.x), PingPong(v, length.y));
		}
		
		/// <summary>
		/// PingPongs the coordinates of a float2 so they're greater than or equal to zero but less than the length specified.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="length">The maximum length.</param>
		/// <returns>A float2 whose x and y components are at least zero and less than the length specified.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 PingPong(in float2 v, float length)
		{
			// Both components bounce within the same length independently.
			return new float2(PingPong(v.x, length), PingPong(v.y, length));
		}

		/// <summary>
		/// Snaps values to the closest allowed increments
		/// </summary>
		/// <param name="v">The float to snap.</param>
		/// <param name="increment">The float containing the allowed increments to snap to. Pass 0 to disable snapping.</param>
		/// <returns>A float2 of the original float rounded to the nearest float2 increment.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Snap(in float2 v, in float2 increment)
		{
			// Each axis snaps to its own increment. Whatever the scalar Snap does for a given
			// increment, including zero, affects only that axis.
			return new float2(Snap(v.x, increment.x), Snap(v.y, increment.y));
		}

		/// <summary>
		/// Snaps values to the closest allowed increments
		/// </summary>
		/// <param name="v">The float to snap.</param>
		/// <param name="increment">The float containing the allowed increments to snap to. Pass 0 to disable snapping.</param>
		/// <returns>A float2 of the original float rounded to the nearest float2 increment.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Snap(float v, in float2 increment)
		{
			// One value is snapped to two increments, giving (Snap(v, increment.x), Snap(v,
			// increment.y)).
			return new float2(Snap(v, increment.x), Snap(v, increment.y));
		}
		
		/// <summary>
		/// Snaps values to the closest allowed increments
		/// </summary>
		/// <param name="v">The float to snap.</param>
		/// <param name="increment">The float containing the allowed increments to snap to. Pass 0 to disable snapping.</param>
		/// <returns>A float2 of the original float rounded to the nearest float2 increment.</returns>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static float2 Snap(in float2 v, float increment)
		{
			// Both components snap to the same increment independently.
			return new float2(Snap(v.x, increment), Snap(v.y, increment));
		}

		#endregion Float2
	}
}
