/*
 * Supplies MathX overloads for the four-lane types int4, long4 and float4. Nearly every one passes
 * the x, y, z and w lanes, in that order, to the matching scalar MathX function and packs the four
 * results into a new vector. That vector is the input's lane type, except RoundToInt and
 * CeilToInt, which turn a float4 into an int4. Where a scalar is mixed with a vector, the same
 * scalar goes unchanged to every lane, so each lane's result depends only on that lane's inputs.
 * MinComponent, MaxComponent, DistanceSqr, Distance and Approximately instead collapse the four
 * lanes into one value. Nothing here holds state, and vectors arrive as in parameters, read-only
 * references that the methods never write.
 */
using System.Runtime.CompilerServices;

namespace BaseX;

public static partial class MathX
{
	/// <summary>
	/// Per-lane clamp with one lower bound shared by all lanes and an upper bound taken from the
	/// matching lane of max. For vector (5, -3, 9, 2), min 0 and max (4, 4, 8, 8), the lane calls
	/// are Clamp(5,0,4), Clamp(-3,0,4), Clamp(9,0,8) and Clamp(2,0,8).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Clamp(in int4 vector, int min, in int4 max)
	{
		return new int4(
			Clamp(vector.x, min, max.x),
			Clamp(vector.y, min, max.y),
			Clamp(vector.z, min, max.z),
			Clamp(vector.w, min, max.w));
	}

	/// <summary>
	/// Builds a vector from one int: the same value and lower bound meet four upper bounds. So
	/// vector 7, min 0 and max (5, 10, 3, 7) make the calls Clamp(7,0,5), Clamp(7,0,10),
	/// Clamp(7,0,3) and Clamp(7,0,7).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Clamp(int vector, int min, in int4 max)
	{
		return new int4(
			Clamp(vector, min, max.x),
			Clamp(vector, min, max.y),
			Clamp(vector, min, max.z),
			Clamp(vector, min, max.w));
	}

	/// <summary>
	/// Mirror of the shared-min form: here the upper bound is one int, and each lane takes its own
	/// lower bound from min.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Clamp(in int4 vector, in int4 min, int max)
	{
		return new int4(
			Clamp(vector.x, min.x, max),
			Clamp(vector.y, min.y, max),
			Clamp(vector.z, min.z, max),
			Clamp(vector.w, min.w, max));
	}

	/// <summary>
	/// A scalar input against per-lane lower bounds and one shared upper bound, so lanes can differ
	/// only through min.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Clamp(int vector, in int4 min, int max)
	{
		return new int4(
			Clamp(vector, min.x, max),
			Clamp(vector, min.y, max),
			Clamp(vector, min.z, max),
			Clamp(vector, min.w, max));
	}

	/// <summary>
	/// Both bounds are shared, which holds every lane of an int4 inside one range.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Clamp(in int4 vector, int min, int max)
	{
		return new int4(
			Clamp(vector.x, min, max),
			Clamp(vector.y, min, max),
			Clamp(vector.z, min, max),
			Clamp(vector.w, min, max));
	}

	/// <summary>
	/// Lane-wise minimum, giving another int4 rather than a single number; a reduction to one value
	/// is what MinComponent does further down for long4 and float4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Min(in int4 a, in int4 b)
	{
		return new int4(
			Min(a.x, b.x),
			Min(a.y, b.y),
			Min(a.z, b.z),
			Min(a.w, b.w));
	}

	/// <summary>
	/// Pairs the scalar a with each lane of b in turn, keeping a as the first argument of every
	/// scalar Min call.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Min(int a, in int4 b)
	{
		return new int4(
			Min(a, b.x),
			Min(a, b.y),
			Min(a, b.z),
			Min(a, b.w));
	}

	/// <summary>
	/// Same broadcast as above with the scalar second, so each scalar call sees (lane, b).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Min(in int4 a, int b)
	{
		return new int4(
			Min(a.x, b),
			Min(a.y, b),
			Min(a.z, b),
			Min(a.w, b));
	}

	/// <summary>
	/// Lane-wise maximum of two int4 values.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Max(in int4 a, in int4 b)
	{
		return new int4(
			Max(a.x, b.x),
			Max(a.y, b.y),
			Max(a.z, b.z),
			Max(a.w, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Max(int a, in int4 b)
	{
		return new int4(
			Max(a, b.x),
			Max(a, b.y),
			Max(a, b.z),
			Max(a, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Max(in int4 a, int b)
	{
		return new int4(
			Max(a.x, b),
			Max(a.y, b),
			Max(a.z, b),
			Max(a.w, b));
	}

	/// <summary>
	/// Each lane's sign is taken on its own, and a zero lane goes through the same scalar call as
	/// any other.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Sign(in int4 n)
	{
		return new int4(
			Sign(n.x),
			Sign(n.y),
			Sign(n.z),
			Sign(n.w));
	}

	/// <summary>
	/// Each lane is paired with its own length lane. So v (7,7,7,7) with length (2,3,4,5) calls
	/// Repeat(7,2), Repeat(7,3), Repeat(7,4) and Repeat(7,5), and a zero length lane reaches the
	/// scalar Repeat as it is.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Repeat(in int4 v, in int4 length)
	{
		return new int4(
			Repeat(v.x, length.x),
			Repeat(v.y, length.y),
			Repeat(v.z, length.z),
			Repeat(v.w, length.w));
	}

	/// <summary>
	/// One value against four lengths, giving up to four different results from the same v.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Repeat(int v, in int4 length)
	{
		return new int4(
			Repeat(v, length.x),
			Repeat(v, length.y),
			Repeat(v, length.z),
			Repeat(v, length.w));
	}

	/// <summary>
	/// One length shared by all four lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 Repeat(in int4 v, int length)
	{
		return new int4(
			Repeat(v.x, length),
			Repeat(v.y, length),
			Repeat(v.z, length),
			Repeat(v.w, length));
	}

	/// <summary>
	/// Lane-by-lane pairing of value and length, as in the Repeat overloads, but each lane goes to
	/// the scalar PingPong.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 PingPong(in int4 v, in int4 length)
	{
		return new int4(
			PingPong(v.x, length.x),
			PingPong(v.y, length.y),
			PingPong(v.z, length.z),
			PingPong(v.w, length.w));
	}

	/// <summary>
	/// Broadcasts a single v across four lengths.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 PingPong(int v, in int4 length)
	{
		return new int4(
			PingPong(v, length.x),
			PingPong(v, length.y),
			PingPong(v, length.z),
			PingPong(v, length.w));
	}

	/// <summary>
	/// A single length is used for every lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 PingPong(in int4 v, int length)
	{
		return new int4(
			PingPong(v.x, length),
			PingPong(v.y, length),
			PingPong(v.z, length),
			PingPong(v.w, length));
	}

	/// <summary>
	/// Blends two int4 values with one float weight shared by all lanes. For from (0,10,20,30), to
	/// (10,10,0,30) and lerp 0.5, the scalar calls are Lerp(0,10,0.5), Lerp(10,10,0.5),
	/// Lerp(20,0,0.5) and Lerp(30,30,0.5); the scalar overload decides how each blend becomes an
	/// integer lane.
	/// </summary>
	public static int4 Lerp(in int4 from, in int4 to, float lerp)
	{
		return new int4(
			Lerp(from.x, to.x, lerp),
			Lerp(from.y, to.y, lerp),
			Lerp(from.z, to.z, lerp),
			Lerp(from.w, to.w, lerp));
	}

	/// <summary>
	/// Reduces the four long lanes to one value through the four-argument Min, unlike the lane-wise
	/// Min overloads below.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long MinComponent(in long4 v)
	{
		return Min(v.x, v.y, v.z, v.w);
	}

	/// <summary>
	/// Four-argument Max over all lanes, returning a long.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long MaxComponent(in long4 v)
	{
		return Max(v.x, v.y, v.z, v.w);
	}

	/// <summary>
	/// Compares lane by lane against the shared constant APPROXIMATELY_FLOAT_EPSILON. The
	/// &amp;&amp; chain stops at the first lane that fails, so true means all four lanes passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in long4 a, in long4 b)
	{
		return Approximately(a.x, b.x, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.y, b.y, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.z, b.z, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.w, b.w, APPROXIMATELY_FLOAT_EPSILON);
	}

	/// <summary>
	/// The long epsilon is cast to float for each lane call, and float holds only 24 bits of
	/// mantissa. A tolerance above 16777216 can therefore be rounded; 16777217, for instance,
	/// becomes 16777216 before any lane is compared.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in long4 a, in long4 b, long epsilon)
	{
		return Approximately(a.x, b.x, (float)epsilon) &&
			   Approximately(a.y, b.y, (float)epsilon) &&
			   Approximately(a.z, b.z, (float)epsilon) &&
			   Approximately(a.w, b.w, (float)epsilon);
	}

	/// <summary>
	/// Sum of squared lane differences in long arithmetic, with no square root taken. For a
	/// (1,2,3,4) and b (4,6,3,4) it gives 9 + 16 + 0 + 0 = 25. In C#'s default unchecked context, a
	/// difference or product outside the long range wraps around instead of throwing.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long DistanceSqr(in long4 a, in long4 b)
	{
		return
			(a.x - b.x) * (a.x - b.x) +
			(a.y - b.y) * (a.y - b.y) +
			(a.z - b.z) * (a.z - b.z) +
			(a.w - b.w) * (a.w - b.w);
	}

	/// <summary>
	/// Passes the long from DistanceSqr to Sqrt and returns a float, so the example above yields
	/// Sqrt(25), that is 5. When only ordering matters, comparing DistanceSqr values avoids the
	/// root.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float Distance(in long4 a, in long4 b)
	{
		return Sqrt(DistanceSqr(a, b));
	}

	/// <summary>
	/// Per-lane absolute value, keeping the result in long4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Abs(in long4 n)
	{
		return new long4(
			Abs(n.x),
			Abs(n.y),
			Abs(n.z),
			Abs(n.w));
	}

	/// <summary>
	/// The long4 clamp with both bounds taken per lane, so lane x uses min.x and max.x, and
	/// likewise for the other lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(in long4 vector, in long4 min, in long4 max)
	{
		return new long4(
			Clamp(vector.x, min.x, max.x),
			Clamp(vector.y, min.y, max.y),
			Clamp(vector.z, min.z, max.z),
			Clamp(vector.w, min.w, max.w));
	}

	/// <summary>
	/// One long clamped against four pairs of bounds, producing up to four different lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(long vector, in long4 min, in long4 max)
	{
		return new long4(
			Clamp(vector, min.x, max.x),
			Clamp(vector, min.y, max.y),
			Clamp(vector, min.z, max.z),
			Clamp(vector, min.w, max.w));
	}

	/// <summary>
	/// Shared lower bound, with the upper bound taken per lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(in long4 vector, long min, in long4 max)
	{
		return new long4(
			Clamp(vector.x, min, max.x),
			Clamp(vector.y, min, max.y),
			Clamp(vector.z, min, max.z),
			Clamp(vector.w, min, max.w));
	}

	/// <summary>
	/// Scalar value and scalar lower bound, spread over four upper bounds.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(long vector, long min, in long4 max)
	{
		return new long4(
			Clamp(vector, min, max.x),
			Clamp(vector, min, max.y),
			Clamp(vector, min, max.z),
			Clamp(vector, min, max.w));
	}

	/// <summary>
	/// Per-lane lower bounds with one shared upper bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(in long4 vector, in long4 min, long max)
	{
		return new long4(
			Clamp(vector.x, min.x, max),
			Clamp(vector.y, min.y, max),
			Clamp(vector.z, min.z, max),
			Clamp(vector.w, min.w, max));
	}

	/// <summary>
	/// A scalar value against per-lane lower bounds and a single upper bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(long vector, in long4 min, long max)
	{
		return new long4(
			Clamp(vector, min.x, max),
			Clamp(vector, min.y, max),
			Clamp(vector, min.z, max),
			Clamp(vector, min.w, max));
	}

	/// <summary>
	/// Both bounds shared by every lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Clamp(in long4 vector, long min, long max)
	{
		return new long4(
			Clamp(vector.x, min, max),
			Clamp(vector.y, min, max),
			Clamp(vector.z, min, max),
			Clamp(vector.w, min, max));
	}

	/// <summary>
	/// Lane-wise minimum of two long4 values.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Min(in long4 a, in long4 b)
	{
		return new long4(
			Min(a.x, b.x),
			Min(a.y, b.y),
			Min(a.z, b.z),
			Min(a.w, b.w));
	}

	/// <summary>
	/// The scalar a is paired with each lane of b.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Min(long a, in long4 b)
	{
		return new long4(
			Min(a, b.x),
			Min(a, b.y),
			Min(a, b.z),
			Min(a, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Min(in long4 a, long b)
	{
		return new long4(
			Min(a.x, b),
			Min(a.y, b),
			Min(a.z, b),
			Min(a.w, b));
	}

	/// <summary>
	/// Lane-wise maximum, the long4 counterpart of the int4 Max.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Max(in long4 a, in long4 b)
	{
		return new long4(
			Max(a.x, b.x),
			Max(a.y, b.y),
			Max(a.z, b.z),
			Max(a.w, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Max(long a, in long4 b)
	{
		return new long4(
			Max(a, b.x),
			Max(a, b.y),
			Max(a, b.z),
			Max(a, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Max(in long4 a, long b)
	{
		return new long4(
			Max(a.x, b),
			Max(a.y, b),
			Max(a.z, b),
			Max(a.w, b));
	}

	/// <summary>
	/// Per-lane sign, keeping the result in a long4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Sign(in long4 n)
	{
		return new long4(
			Sign(n.x),
			Sign(n.y),
			Sign(n.z),
			Sign(n.w));
	}

	/// <summary>
	/// Each value lane is paired with the same lane of length.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Repeat(in long4 v, in long4 length)
	{
		return new long4(
			Repeat(v.x, length.x),
			Repeat(v.y, length.y),
			Repeat(v.z, length.z),
			Repeat(v.w, length.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Repeat(long v, in long4 length)
	{
		return new long4(
			Repeat(v, length.x),
			Repeat(v, length.y),
			Repeat(v, length.z),
			Repeat(v, length.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 Repeat(in long4 v, long length)
	{
		return new long4(
			Repeat(v.x, length),
			Repeat(v.y, length),
			Repeat(v.z, length),
			Repeat(v.w, length));
	}

	/// <summary>
	/// Per-lane PingPong, with each lane taking its own length.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 PingPong(in long4 v, in long4 length)
	{
		return new long4(
			PingPong(v.x, length.x),
			PingPong(v.y, length.y),
			PingPong(v.z, length.z),
			PingPong(v.w, length.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 PingPong(long v, in long4 length)
	{
		return new long4(
			PingPong(v, length.x),
			PingPong(v, length.y),
			PingPong(v, length.z),
			PingPong(v, length.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static long4 PingPong(in long4 v, long length)
	{
		return new long4(
			PingPong(v.x, length),
			PingPong(v.y, length),
			PingPong(v.z, length),
			PingPong(v.w, length));
	}

	/// <summary>
	/// Same shape as the int4 Lerp: one float weight for all lanes, with each lane passed to the
	/// scalar Lerp as two longs and the weight.
	/// </summary>
	public static long4 Lerp(in long4 from, in long4 to, float lerp)
	{
		return new long4(
			Lerp(from.x, to.x, lerp),
			Lerp(from.y, to.y, lerp),
			Lerp(from.z, to.z, lerp),
			Lerp(from.w, to.w, lerp));
	}

	/// <summary>
	/// Smallest of the four float lanes, through the four-argument Min.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float MinComponent(in float4 v)
	{
		return Min(v.x, v.y, v.z, v.w);
	}

	/// <summary>
	/// Largest of the four float lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float MaxComponent(in float4 v)
	{
		return Max(v.x, v.y, v.z, v.w);
	}

	/// <summary>
	/// Uses APPROXIMATELY_FLOAT_EPSILON for every lane and returns false at the first lane outside
	/// it.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in float4 a, in float4 b)
	{
		return Approximately(a.x, b.x, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.y, b.y, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.z, b.z, APPROXIMATELY_FLOAT_EPSILON) &&
			   Approximately(a.w, b.w, APPROXIMATELY_FLOAT_EPSILON);
	}

	/// <summary>
	/// The caller's tolerance is used unchanged for all four lanes, and the &amp;&amp; chain stops
	/// at the first failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in float4 a, in float4 b, float epsilon)
	{
		return Approximately(a.x, b.x, epsilon) &&
			   Approximately(a.y, b.y, epsilon) &&
			   Approximately(a.z, b.z, epsilon) &&
			   Approximately(a.w, b.w, epsilon);
	}

	/// <summary>
	/// The same formula in float arithmetic. A NaN in any lane makes the whole sum NaN, and very
	/// large differences overflow to infinity instead of wrapping as in the long version. For a
	/// (0,0,0,0) and b (3,4,0,0) the sum is 25.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float DistanceSqr(in float4 a, in float4 b)
	{
		return
			(a.x - b.x) * (a.x - b.x) +
			(a.y - b.y) * (a.y - b.y) +
			(a.z - b.z) * (a.z - b.z) +
			(a.w - b.w) * (a.w - b.w);
	}

	/// <summary>
	/// With the example above, the result is Sqrt(25), that is 5.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float Distance(in float4 a, in float4 b)
	{
		return Sqrt(DistanceSqr(a, b));
	}

	/// <summary>
	/// Each lane goes straight to the scalar Sin, with no unit conversion at this level.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Sin(in float4 v)
	{
		return new float4(
			Sin(v.x),
			Sin(v.y),
			Sin(v.z),
			Sin(v.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Cos(in float4 v)
	{
		return new float4(
			Cos(v.x),
			Cos(v.y),
			Cos(v.z),
			Cos(v.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Tan(in float4 v)
	{
		return new float4(
			Tan(v.x),
			Tan(v.y),
			Tan(v.z),
			Tan(v.w));
	}

	/// <summary>
	/// Lanes are passed as they are, with no range check here; out-of-domain lanes get whatever the
	/// scalar Asin returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Asin(in float4 v)
	{
		return new float4(
			Asin(v.x),
			Asin(v.y),
			Asin(v.z),
			Asin(v.w));
	}

	/// <summary>
	/// The same lane-wise delegation for Acos, also without a range check.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Acos(in float4 v)
	{
		return new float4(
			Acos(v.x),
			Acos(v.y),
			Acos(v.z),
			Acos(v.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Atan(in float4 v)
	{
		return new float4(
			Atan(v.x),
			Atan(v.y),
			Atan(v.z),
			Atan(v.w));
	}

	/// <summary>
	/// y comes before x, as in the scalar call, so lane x computes Atan2(y.x, x.x). Swapping the
	/// arguments changes every angle.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Atan2(in float4 y, in float4 x)
	{
		return new float4(
			Atan2(y.x, x.x),
			Atan2(y.y, x.y),
			Atan2(y.z, x.z),
			Atan2(y.w, x.w));
	}

	/// <summary>
	/// One y shared across four x lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Atan2(float y, in float4 x)
	{
		return new float4(
			Atan2(y, x.x),
			Atan2(y, x.y),
			Atan2(y, x.z),
			Atan2(y, x.w));
	}

	/// <summary>
	/// Four y lanes against one shared x.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Atan2(in float4 y, float x)
	{
		return new float4(
			Atan2(y.x, x),
			Atan2(y.y, x),
			Atan2(y.z, x),
			Atan2(y.w, x));
	}

	/// <summary>
	/// Negative lanes reach the scalar Sqrt unchanged, because this method makes no check.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Sqrt(in float4 v)
	{
		return new float4(
			Sqrt(v.x),
			Sqrt(v.y),
			Sqrt(v.z),
			Sqrt(v.w));
	}

	/// <summary>
	/// Each lane is raised to its own exponent lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Pow(in float4 v, in float4 p)
	{
		return new float4(
			Pow(v.x, p.x),
			Pow(v.y, p.y),
			Pow(v.z, p.z),
			Pow(v.w, p.w));
	}

	/// <summary>
	/// One base raised to four exponents: v 2 with p (0,1,2,3) calls Pow(2,0), Pow(2,1), Pow(2,2)
	/// and Pow(2,3).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Pow(float v, in float4 p)
	{
		return new float4(
			Pow(v, p.x),
			Pow(v, p.y),
			Pow(v, p.z),
			Pow(v, p.w));
	}

	/// <summary>
	/// One exponent applied to every lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Pow(in float4 v, float p)
	{
		return new float4(
			Pow(v.x, p),
			Pow(v.y, p),
			Pow(v.z, p),
			Pow(v.w, p));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Exp(in float4 v)
	{
		return new float4(
			Exp(v.x),
			Exp(v.y),
			Exp(v.z),
			Exp(v.w));
	}

	/// <summary>
	/// The one-argument scalar Log is applied to each lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Log(in float4 v)
	{
		return new float4(
			Log(v.x),
			Log(v.y),
			Log(v.z),
			Log(v.w));
	}

	/// <summary>
	/// The second argument is the base for that lane, so v (8,9,100,1) with newBase (2,3,10,5)
	/// calls Log(8,2), Log(9,3), Log(100,10) and Log(1,5).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Log(in float4 v, in float4 newBase)
	{
		return new float4(
			Log(v.x, newBase.x),
			Log(v.y, newBase.y),
			Log(v.z, newBase.z),
			Log(v.w, newBase.w));
	}

	/// <summary>
	/// One value taken in four different bases.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Log(float v, in float4 newBase)
	{
		return new float4(
			Log(v, newBase.x),
			Log(v, newBase.y),
			Log(v, newBase.z),
			Log(v, newBase.w));
	}

	/// <summary>
	/// One base shared by every lane.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Log(in float4 v, float newBase)
	{
		return new float4(
			Log(v.x, newBase),
			Log(v.y, newBase),
			Log(v.z, newBase),
			Log(v.w, newBase));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Log10(in float4 v)
	{
		return new float4(
			Log10(v.x),
			Log10(v.y),
			Log10(v.z),
			Log10(v.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Abs(in float4 v)
	{
		return new float4(
			Abs(v.x),
			Abs(v.y),
			Abs(v.z),
			Abs(v.w));
	}

	/// <summary>
	/// Lane-wise minimum of two float4 values; for a single value, use MinComponent above.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Min(in float4 a, in float4 b)
	{
		return new float4(
			Min(a.x, b.x),
			Min(a.y, b.y),
			Min(a.z, b.z),
			Min(a.w, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Min(float a, in float4 b)
	{
		return new float4(
			Min(a, b.x),
			Min(a, b.y),
			Min(a, b.z),
			Min(a, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Min(in float4 a, float b)
	{
		return new float4(
			Min(a.x, b),
			Min(a.y, b),
			Min(a.z, b),
			Min(a.w, b));
	}

	/// <summary>
	/// Lane-wise maximum of two float4 values.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Max(in float4 a, in float4 b)
	{
		return new float4(
			Max(a.x, b.x),
			Max(a.y, b.y),
			Max(a.z, b.z),
			Max(a.w, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Max(float a, in float4 b)
	{
		return new float4(
			Max(a, b.x),
			Max(a, b.y),
			Max(a, b.z),
			Max(a, b.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Max(in float4 a, float b)
	{
		return new float4(
			Max(a.x, b),
			Max(a.y, b),
			Max(a.z, b),
			Max(a.w, b));
	}

	/// <summary>
	/// Applies the scalar Clamp01 to each lane, taking no bound parameters.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp01(in float4 v)
	{
		return new float4(
			Clamp01(v.x),
			Clamp01(v.y),
			Clamp01(v.z),
			Clamp01(v.w));
	}

	/// <summary>
	/// Per-lane bounds for both ends of the clamp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(in float4 vector, in float4 min, in float4 max)
	{
		return new float4(
			Clamp(vector.x, min.x, max.x),
			Clamp(vector.y, min.y, max.y),
			Clamp(vector.z, min.z, max.z),
			Clamp(vector.w, min.w, max.w));
	}

	/// <summary>
	/// A single float clamped against four pairs of bounds.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(float vector, in float4 min, in float4 max)
	{
		return new float4(
			Clamp(vector, min.x, max.x),
			Clamp(vector, min.y, max.y),
			Clamp(vector, min.z, max.z),
			Clamp(vector, min.w, max.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(in float4 vector, float min, in float4 max)
	{
		return new float4(
			Clamp(vector.x, min, max.x),
			Clamp(vector.y, min, max.y),
			Clamp(vector.z, min, max.z),
			Clamp(vector.w, min, max.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(float vector, float min, in float4 max)
	{
		return new float4(
			Clamp(vector, min, max.x),
			Clamp(vector, min, max.y),
			Clamp(vector, min, max.z),
			Clamp(vector, min, max.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(in float4 vector, in float4 min, float max)
	{
		return new float4(
			Clamp(vector.x, min.x, max),
			Clamp(vector.y, min.y, max),
			Clamp(vector.z, min.z, max),
			Clamp(vector.w, min.w, max));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(float vector, in float4 min, float max)
	{
		return new float4(
			Clamp(vector, min.x, max),
			Clamp(vector, min.y, max),
			Clamp(vector, min.z, max),
			Clamp(vector, min.w, max));
	}

	/// <summary>
	/// Both bounds shared by all four lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Clamp(in float4 vector, float min, float max)
	{
		return new float4(
			Clamp(vector.x, min, max),
			Clamp(vector.y, min, max),
			Clamp(vector.z, min, max),
			Clamp(vector.w, min, max));
	}

	/// <summary>
	/// The result stays a float4; RoundToInt returns an int4 instead.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Round(in float4 v)
	{
		return new float4(
			Round(v.x),
			Round(v.y),
			Round(v.z),
			Round(v.w));
	}

	/// <summary>
	/// Four float lanes in and four ints out, each produced by the scalar RoundToInt.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 RoundToInt(in float4 v)
	{
		return new int4(
			RoundToInt(v.x),
			RoundToInt(v.y),
			RoundToInt(v.z),
			RoundToInt(v.w));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Ceil(in float4 v)
	{
		return new float4(
			Ceil(v.x),
			Ceil(v.y),
			Ceil(v.z),
			Ceil(v.w));
	}

	/// <summary>
	/// Like RoundToInt but through the scalar CeilToInt, giving an int4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 CeilToInt(in float4 v)
	{
		return new int4(
			CeilToInt(v.x),
			CeilToInt(v.y),
			CeilToInt(v.z),
			CeilToInt(v.w));
	}

	/// <summary>
	/// Each lane has its own weight, unlike the int4 and long4 Lerp, which share one float. A
	/// weight such as (0, 0.5, 1, 0.25) moves the lanes by different amounts.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Lerp(in float4 from, in float4 to, in float4 lerp)
	{
		return new float4(
			Lerp(from.x, to.x, lerp.x),
			Lerp(from.y, to.y, lerp.y),
			Lerp(from.z, to.z, lerp.z),
			Lerp(from.w, to.w, lerp.w));
	}

	/// <summary>
	/// Per-lane weights go to the scalar LerpUnclamped rather than Lerp; the Lerp overload just
	/// above is the variant that uses the scalar Lerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(in float4 from, in float4 to, in float4 lerp)
	{
		return new float4(
				LerpUnclamped(from.x, to.x, lerp.x),
				LerpUnclamped(from.y, to.y, lerp.y),
				LerpUnclamped(from.z, to.z, lerp.z),
				LerpUnclamped(from.w, to.w, lerp.w));
	}

	/// <summary>
	/// One shared start value, with per-lane end values and weights.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(float from, in float4 to, in float4 lerp)
	{
		return new float4(
				LerpUnclamped(from, to.x, lerp.x),
				LerpUnclamped(from, to.y, lerp.y),
				LerpUnclamped(from, to.z, lerp.z),
				LerpUnclamped(from, to.w, lerp.w));
	}

	/// <summary>
	/// Per-lane start values moving toward one shared end value, each lane with its own weight.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(in float4 from, float to, in float4 lerp)
	{
		return new float4(
				LerpUnclamped(from.x, to, lerp.x),
				LerpUnclamped(from.y, to, lerp.y),
				LerpUnclamped(from.z, to, lerp.z),
				LerpUnclamped(from.w, to, lerp.w));
	}
}
