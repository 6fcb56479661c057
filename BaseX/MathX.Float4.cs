/*
 * Gives the MathX helpers four-lane float4 forms, plus a few double4 ones. Most methods run the
 * matching scalar helper once for each of x, y, z and w, then pack the results into a new vector.
 * Where an overload takes a plain float in a slot that elsewhere takes a float4, that one value is
 * reused for all four lanes, so callers can mix scalars and vectors. A few methods instead reduce
 * a vector to one number (average, dot product, angle, distance) or pick its dominant axis. None
 * of this code keeps state of its own; each result depends only on the arguments and the scalar
 * helpers it calls.
 */
using System.Runtime.CompilerServices;

namespace BaseX;

public static partial class MathX
{
	/// <summary>
	/// Each lane interpolates between the same scalar endpoints using its own factor from lerp, so
	/// one call yields four points along a single range. No clamping is added at this level; any
	/// range handling comes from the scalar LerpUnclamped.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(float from, float to, in float4 lerp)
	{
		return new float4(
			LerpUnclamped(from, to, lerp.x),
			LerpUnclamped(from, to, lerp.y),
			LerpUnclamped(from, to, lerp.z),
			LerpUnclamped(from, to, lerp.w)
			);
	}

	/// <summary>
	/// The mirror case: four separate endpoint pairs share one factor, so a whole vector moves
	/// toward another by a single step.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(in float4 from, in float4 to, float lerp)
	{
		return new float4(
			LerpUnclamped(from.x, to.x, lerp),
			LerpUnclamped(from.y, to.y, lerp),
			LerpUnclamped(from.z, to.z, lerp),
			LerpUnclamped(from.w, to.w, lerp)
			);
	}

	/// <summary>
	/// from is reused in every lane while each lane has its own target, so lane x runs from the
	/// scalar from to to.x, lane y to to.y, and so on.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(float from, in float4 to, float lerp)
	{
		return new float4(
			LerpUnclamped(from, to.x, lerp),
			LerpUnclamped(from, to.y, lerp),
			LerpUnclamped(from, to.z, lerp),
			LerpUnclamped(from, to.w, lerp)
			);
	}

	/// <summary>
	/// Each lane starts at its own from component and heads for the same scalar target, so all four
	/// lanes approach one value as lerp advances.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 LerpUnclamped(in float4 from, float to, float lerp)
	{
		return new float4(
			LerpUnclamped(from.x, to, lerp),
			LerpUnclamped(from.y, to, lerp),
			LerpUnclamped(from.z, to, lerp),
			LerpUnclamped(from.w, to, lerp)
			);
	}

	/// <summary>
	/// Hands each lane's from, to and value to the scalar InverseLerp and packs the four factors.
	/// The seven InverseLerp overloads cover every mix of float and float4 for the three inputs
	/// that contains at least one float4. A float in any slot is reused for all lanes. What happens
	/// when a lane's from equals its to is decided by the scalar InverseLerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(in float4 from, in float4 to, in float4 value)
	{
		return new float4(
			InverseLerp(from.x, to.x, value.x),
			InverseLerp(from.y, to.y, value.y),
			InverseLerp(from.z, to.z, value.z),
			InverseLerp(from.w, to.w, value.w)
			);
	}

	/// <summary>
	/// A scalar from is shared by all lanes, while each lane still uses its own to and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(float from, in float4 to, in float4 value)
	{
		return new float4(
			InverseLerp(from, to.x, value.x),
			InverseLerp(from, to.y, value.y),
			InverseLerp(from, to.z, value.z),
			InverseLerp(from, to.w, value.w)
			);
	}

	/// <summary>
	/// A scalar to is shared by all lanes, with per-lane from and value.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(in float4 from, float to, in float4 value)
	{
		return new float4(
			InverseLerp(from.x, to, value.x),
			InverseLerp(from.y, to, value.y),
			InverseLerp(from.z, to, value.z),
			InverseLerp(from.w, to, value.w)
			);
	}

	/// <summary>
	/// One shared range measures four values at once, so each lane's factor is relative to the same
	/// scalar interval.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(float from, float to, in float4 value)
	{
		return new float4(
			InverseLerp(from, to, value.x),
			InverseLerp(from, to, value.y),
			InverseLerp(from, to, value.z),
			InverseLerp(from, to, value.w)
			);
	}

	/// <summary>
	/// Here the value is the shared scalar and the ranges differ per lane, so the result tells
	/// where that one number falls inside each of four intervals.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(in float4 from, in float4 to, float value)
	{
		return new float4(
			InverseLerp(from.x, to.x, value),
			InverseLerp(from.y, to.y, value),
			InverseLerp(from.z, to.z, value),
			InverseLerp(from.w, to.w, value)
			);
	}

	/// <summary>
	/// Only to varies per lane; from and value are reused in all four calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(float from, in float4 to, float value)
	{
		return new float4(
			InverseLerp(from, to.x, value),
			InverseLerp(from, to.y, value),
			InverseLerp(from, to.z, value),
			InverseLerp(from, to.w, value)
			);
	}

	/// <summary>
	/// Only from varies per lane; to and value are reused in all four calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 InverseLerp(in float4 from, float to, float value)
	{
		return new float4(
			InverseLerp(from.x, to, value),
			InverseLerp(from.y, to, value),
			InverseLerp(from.z, to, value),
			InverseLerp(from.w, to, value)
			);
	}

	/// <summary>
	/// Applies the scalar Sign to each component independently. The result stays a float4 rather
	/// than an int4, so it can go straight back into float arithmetic.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Sign(in float4 v)
	{
		return new float4(
			Sign(v.x),
			Sign(v.y),
			Sign(v.z),
			Sign(v.w)
		);
	}

	/// <summary>
	/// Passes each lane with its own period from length to the scalar Repeat. Lanes never interact,
	/// so each axis may have a different period. The scalar Repeat decides what a zero or negative
	/// length does.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Repeat(in float4 v, in float4 length)
	{
		return new float4(
			Repeat(v.x, length.x),
			Repeat(v.y, length.y),
			Repeat(v.z, length.z),
			Repeat(v.w, length.w)
		);
	}

	/// <summary>
	/// The single v is wrapped against four different lengths, giving four results from one input.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Repeat(float v, in float4 length)
	{
		return new float4(
			Repeat(v, length.x),
			Repeat(v, length.y),
			Repeat(v, length.z),
			Repeat(v, length.w)
		);
	}

	/// <summary>
	/// One period is shared by all four lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Repeat(in float4 v, float length)
	{
		return new float4(
			Repeat(v.x, length),
			Repeat(v.y, length),
			Repeat(v.z, length),
			Repeat(v.w, length)
		);
	}

	/// <summary>
	/// Follows the same lane-wise pattern as Repeat, but calls the scalar PingPong for each
	/// component.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 PingPong(in float4 v, in float4 length)
	{
		return new float4(
			PingPong(v.x, length.x),
			PingPong(v.y, length.y),
			PingPong(v.z, length.z),
			PingPong(v.w, length.w)
		);
	}

	/// <summary>
	/// One scalar v is run against four per-lane lengths.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 PingPong(float v, in float4 length)
	{
		return new float4(
			PingPong(v, length.x),
			PingPong(v, length.y),
			PingPong(v, length.z),
			PingPong(v, length.w)
		);
	}

	/// <summary>
	/// All four lanes share one length.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 PingPong(in float4 v, float length)
	{
		return new float4(
			PingPong(v.x, length),
			PingPong(v.y, length),
			PingPong(v.z, length),
			PingPong(v.w, length)
		);
	}

	/// <summary>
	/// Passes each lane and its own increment to the scalar Snap. The overloads below reuse a
	/// scalar v or a scalar increment across the lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Snap(in float4 v, in float4 increment)
	{
		return new float4(
			Snap(v.x, increment.x),
			Snap(v.y, increment.y),
			Snap(v.z, increment.z),
			Snap(v.w, increment.w)
		);
	}

	/// <summary>
	/// One scalar v is snapped against four different increments.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Snap(float v, in float4 increment)
	{
		return new float4(
			Snap(v, increment.x),
			Snap(v, increment.y),
			Snap(v, increment.z),
			Snap(v, increment.w)
		);
	}

	/// <summary>
	/// One step size is shared by all four lanes.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Snap(in float4 v, float increment)
	{
		return new float4(
			Snap(v.x, increment),
			Snap(v.y, increment),
			Snap(v.z, increment),
			Snap(v.w, increment)
		);
	}

	/// <summary>
	/// Keeps float components; FloorToInt below is the form that yields integers.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Floor(in float4 v)
	{
		return new float4(Floor(v.x), Floor(v.y), Floor(v.z), Floor(v.w));
	}

	/// <summary>
	/// Each lane goes through the scalar FloorToInt, and the results are packed into an int4 rather
	/// than a float4.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static int4 FloorToInt(in float4 v)
	{
		return new int4(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z), FloorToInt(v.w));
	}

	/// <summary>
	/// Evaluates the scalar CubicLerp once per lane, with arguments in the order from, fromTangent,
	/// to, toTangent, lerp. Keep that order when editing: every argument is a float, so swapping an
	/// endpoint with a tangent still compiles but changes the result. The 31 CubicLerp overloads
	/// below cover every mix of float and float4 parameters that contains at least one float4. Any
	/// float is reused across all lanes. The first 16 take a per-lane float4 lerp; the remaining 15
	/// share one float lerp.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		in float4 to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp.x),
			CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp.y),
			CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp.z),
			CubicLerp(from.w, fromTangent.w, to.w, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		in float4 to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp.x),
			CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp.y),
			CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp.z),
			CubicLerp(from, fromTangent.w, to.w, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		in float4 to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp.x),
			CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp.y),
			CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp.z),
			CubicLerp(from.w, fromTangent, to.w, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		in float4 to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to.x, toTangent.x, lerp.x),
			CubicLerp(from, fromTangent, to.y, toTangent.y, lerp.y),
			CubicLerp(from, fromTangent, to.z, toTangent.z, lerp.z),
			CubicLerp(from, fromTangent, to.w, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		float to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp.x),
			CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp.y),
			CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp.z),
			CubicLerp(from.w, fromTangent.w, to, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		float to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to, toTangent.x, lerp.x),
			CubicLerp(from, fromTangent.y, to, toTangent.y, lerp.y),
			CubicLerp(from, fromTangent.z, to, toTangent.z, lerp.z),
			CubicLerp(from, fromTangent.w, to, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		float to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to, toTangent.x, lerp.x),
			CubicLerp(from.y, fromTangent, to, toTangent.y, lerp.y),
			CubicLerp(from.z, fromTangent, to, toTangent.z, lerp.z),
			CubicLerp(from.w, fromTangent, to, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		float to,
		in float4 toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to, toTangent.x, lerp.x),
			CubicLerp(from, fromTangent, to, toTangent.y, lerp.y),
			CubicLerp(from, fromTangent, to, toTangent.z, lerp.z),
			CubicLerp(from, fromTangent, to, toTangent.w, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		in float4 to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp.x),
			CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp.y),
			CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp.z),
			CubicLerp(from.w, fromTangent.w, to.w, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		in float4 to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to.x, toTangent, lerp.x),
			CubicLerp(from, fromTangent.y, to.y, toTangent, lerp.y),
			CubicLerp(from, fromTangent.z, to.z, toTangent, lerp.z),
			CubicLerp(from, fromTangent.w, to.w, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		in float4 to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to.x, toTangent, lerp.x),
			CubicLerp(from.y, fromTangent, to.y, toTangent, lerp.y),
			CubicLerp(from.z, fromTangent, to.z, toTangent, lerp.z),
			CubicLerp(from.w, fromTangent, to.w, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		in float4 to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to.x, toTangent, lerp.x),
			CubicLerp(from, fromTangent, to.y, toTangent, lerp.y),
			CubicLerp(from, fromTangent, to.z, toTangent, lerp.z),
			CubicLerp(from, fromTangent, to.w, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		float to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to, toTangent, lerp.x),
			CubicLerp(from.y, fromTangent.y, to, toTangent, lerp.y),
			CubicLerp(from.z, fromTangent.z, to, toTangent, lerp.z),
			CubicLerp(from.w, fromTangent.w, to, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		float to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to, toTangent, lerp.x),
			CubicLerp(from, fromTangent.y, to, toTangent, lerp.y),
			CubicLerp(from, fromTangent.z, to, toTangent, lerp.z),
			CubicLerp(from, fromTangent.w, to, toTangent, lerp.w)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		float to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to, toTangent, lerp.x),
			CubicLerp(from.y, fromTangent, to, toTangent, lerp.y),
			CubicLerp(from.z, fromTangent, to, toTangent, lerp.z),
			CubicLerp(from.w, fromTangent, to, toTangent, lerp.w)
			);
	}

	/// <summary>
	/// Only lerp varies per lane here. The four results are therefore four samples of one scalar
	/// curve, taken at lerp.x, lerp.y, lerp.z and lerp.w.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		float to,
		float toTangent,
		in float4 lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to, toTangent, lerp.x),
			CubicLerp(from, fromTangent, to, toTangent, lerp.y),
			CubicLerp(from, fromTangent, to, toTangent, lerp.z),
			CubicLerp(from, fromTangent, to, toTangent, lerp.w)
			);
	}

	/// <summary>
	/// From here on lerp is a single float shared by every lane, so all four components are sampled
	/// at the same position along their own curves.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		in float4 to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp),
			CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp),
			CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp),
			CubicLerp(from.w, fromTangent.w, to.w, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		in float4 to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp),
			CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp),
			CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp),
			CubicLerp(from, fromTangent.w, to.w, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		in float4 to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp),
			CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp),
			CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp),
			CubicLerp(from.w, fromTangent, to.w, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		in float4 to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to.x, toTangent.x, lerp),
			CubicLerp(from, fromTangent, to.y, toTangent.y, lerp),
			CubicLerp(from, fromTangent, to.z, toTangent.z, lerp),
			CubicLerp(from, fromTangent, to.w, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		float to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp),
			CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp),
			CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp),
			CubicLerp(from.w, fromTangent.w, to, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		float to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to, toTangent.x, lerp),
			CubicLerp(from, fromTangent.y, to, toTangent.y, lerp),
			CubicLerp(from, fromTangent.z, to, toTangent.z, lerp),
			CubicLerp(from, fromTangent.w, to, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		float to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to, toTangent.x, lerp),
			CubicLerp(from.y, fromTangent, to, toTangent.y, lerp),
			CubicLerp(from.z, fromTangent, to, toTangent.z, lerp),
			CubicLerp(from.w, fromTangent, to, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		float to,
		in float4 toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to, toTangent.x, lerp),
			CubicLerp(from, fromTangent, to, toTangent.y, lerp),
			CubicLerp(from, fromTangent, to, toTangent.z, lerp),
			CubicLerp(from, fromTangent, to, toTangent.w, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		in float4 to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp),
			CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp),
			CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp),
			CubicLerp(from.w, fromTangent.w, to.w, toTangent, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		in float4 to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to.x, toTangent, lerp),
			CubicLerp(from, fromTangent.y, to.y, toTangent, lerp),
			CubicLerp(from, fromTangent.z, to.z, toTangent, lerp),
			CubicLerp(from, fromTangent.w, to.w, toTangent, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		in float4 to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to.x, toTangent, lerp),
			CubicLerp(from.y, fromTangent, to.y, toTangent, lerp),
			CubicLerp(from.z, fromTangent, to.z, toTangent, lerp),
			CubicLerp(from.w, fromTangent, to.w, toTangent, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		float fromTangent,
		in float4 to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent, to.x, toTangent, lerp),
			CubicLerp(from, fromTangent, to.y, toTangent, lerp),
			CubicLerp(from, fromTangent, to.z, toTangent, lerp),
			CubicLerp(from, fromTangent, to.w, toTangent, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		in float4 fromTangent,
		float to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent.x, to, toTangent, lerp),
			CubicLerp(from.y, fromTangent.y, to, toTangent, lerp),
			CubicLerp(from.z, fromTangent.z, to, toTangent, lerp),
			CubicLerp(from.w, fromTangent.w, to, toTangent, lerp)
			);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		float from,
		in float4 fromTangent,
		float to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from, fromTangent.x, to, toTangent, lerp),
			CubicLerp(from, fromTangent.y, to, toTangent, lerp),
			CubicLerp(from, fromTangent.z, to, toTangent, lerp),
			CubicLerp(from, fromTangent.w, to, toTangent, lerp)
			);
	}

	/// <summary>
	/// In this last float-lerp form only from varies per lane, so the four curves share both
	/// tangents and the end point.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 CubicLerp(
		in float4 from,
		float fromTangent,
		float to,
		float toTangent,
		float lerp)
	{
		return new float4(
			CubicLerp(from.x, fromTangent, to, toTangent, lerp),
			CubicLerp(from.y, fromTangent, to, toTangent, lerp),
			CubicLerp(from.z, fromTangent, to, toTangent, lerp),
			CubicLerp(from.w, fromTangent, to, toTangent, lerp)
			);
	}

	/// <summary>
	/// Sums the four components first and then scales by a quarter; for (1, 2, 3, 6) the sum is 12
	/// and the result is 3. Because the sum is formed before scaling, components near the float
	/// maximum can overflow to infinity even when their average would fit.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float AvgComponent(in float4 v)
	{
		return (v.x + v.y + v.z + v.w) * 0.25f;
	}

	/// <summary>
	/// Adds the products left to right, x then y, z and w, so rounding follows that fixed order.
	/// For (1, 2, 3, 4) and (2, 0, 1, 1) it gives 2 + 0 + 3 + 4 = 9.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float Dot(in float4 a, in float4 b)
	{
		return ((a.x * b.x) + (a.y * b.y)) + (a.z * b.z) + (a.w * b.w);
	}

	/// <summary>
	/// Returns radians and is the base for Angle below.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float AngleRad(in float4 a, in float4 b)
	{
		// Both inputs are normalized first, so their dot product equals the cosine of the angle
		// whatever the vectors' lengths.
		float4 na = a.Normalized;
		float4 nb = b.Normalized;
		// Rounding in the normalized dot product can land just outside [-1, 1] for nearly parallel
		// or opposite vectors. Clamping keeps the argument inside the domain of arccosine, so
		// those cases come out as 0 or pi.
		return Acos(Clamp(Dot(in na, in nb), -1f, 1f));
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float Angle(in float4 a, in float4 b)
	{
		// Converts the radian result with the Rad2Deg factor; perpendicular inputs give pi/2
		// radians, which becomes 90 degrees.
		return AngleRad(a, b) * Rad2Deg;
	}

	/// <summary>
	/// Reduces v to the signed unit axis of its largest-magnitude component, with the other three
	/// lanes zeroed. Comparisons are strict, so on a tie the later component wins: (2, 2, 0, 0)
	/// fails the x test and returns the y axis.
	/// </summary>
	public static float4 AxisAligned(in float4 v)
	{
		// Magnitudes are compared on absolute values, while the sign is taken from the original v,
		// so the chosen axis keeps its direction.
		float4 absV = Abs(v);

		if (absV.x > absV.y && absV.x > absV.z && absV.x > absV.w)
		{
			return new float4(Sign(v.x), 0f, 0f, 0f);
		}

		// Reaching here means x is not strictly largest, so y need only beat z and w. For (1, -3,
		// 2, 0) the magnitudes are (1, 3, 2, 0) and the result is (0, Sign(-3), 0, 0).
		if (absV.y > absV.z && absV.y > absV.w)
		{
			return new float4(0f, Sign(v.y), 0f, 0f);
		}

		// By now neither x nor y is strictly largest, so the choice is between z and w alone.
		if (absV.z > absV.w)
		{
			return new float4(0f, 0f, Sign(v.z), 0f);
		}

		// An all-zero vector falls through every test to this return, so its result depends on
		// what Sign gives for 0.
		return new float4(0f, 0f, 0f, Sign(v.w));
	}

	/// <summary>
	/// Extension method that takes value by value. It passes only if every lane lies within its own
	/// from and to bounds by the scalar IsBetween, and it stops at the first lane that fails.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool IsBetween(this float4 value, in float4 from, in float4 to)
		=> IsBetween(value.x, from.x, to.x)
			&& IsBetween(value.y, from.y, to.y)
			&& IsBetween(value.z, from.z, to.z)
			&& IsBetween(value.w, from.w, to.w);

	/// <summary>
	/// Unlike the LerpUnclamped overloads above, which add no clamping of their own, this clamps t
	/// by returning an endpoint outright. A t of 0 or less gives from exactly, and 1 or more gives
	/// to exactly. Between them each lane is from + (to - from) * t; from (0, 10, 0, 0) to (10, 20,
	/// 0, 0) at t = 0.25 gives (2.5, 12.5, 0, 0).
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Lerp(in float4 from, in float4 to, float t)
	{
		// A NaN t fails both tests and reaches the formula below, so every lane comes out NaN
		// rather than an endpoint.
		if (t <= 0.0f) return from;
		if (t >= 1.0f) return to;
		return new float4(
			from.x + (to.x - from.x) * t,
			from.y + (to.y - from.y) * t,
			from.z + (to.z - from.z) * t,
			from.w + (to.w - from.w) * t
		);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Lerp(in float4 from, float to, float t)
	{
		if (t <= 0.0f) return from;
		// When t reaches 1 the scalar target is widened to all four lanes, because the return type
		// is float4.
		if (t >= 1.0f) return new float4(to,to,to,to);
		return new float4(
			from.x + (to - from.x) * t,
			from.y + (to - from.y) * t,
			from.z + (to - from.z) * t,
			from.w + (to - from.w) * t
		);
	}

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static float4 Lerp(float from, in float4 to, float t)
	{
		// The mirror case: at t of 0 or less the scalar start is widened to a full float4.
		if (t <= 0.0f) return new float4(from,from,from,from);
		if (t >= 1.0f) return to;
		return new float4(
			from + (to.x - from) * t,
			from + (to.y - from) * t,
			from + (to.z - from) * t,
			from + (to.w - from) * t
		);
	}

	/// <summary>
	/// Reduces a double4 to one double through the four-argument Min; MaxComponent below does the
	/// same with Max.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double MinComponent(in double4 v)
		=> Min(v.x, v.y, v.z, v.w);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double MaxComponent(in double4 v)
		=> Max(v.x, v.y, v.z, v.w);

	/// <summary>
	/// Uses the shared APPROXIMATELY_DOUBLE_EPSILON tolerance for every lane, while the overload
	/// below takes an explicit tolerance. Both require all four lanes to match and stop at the
	/// first lane that does not.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in double4 a, in double4 b)
		=> Approximately(a.x, b.x, APPROXIMATELY_DOUBLE_EPSILON)
		&& Approximately(a.y, b.y, APPROXIMATELY_DOUBLE_EPSILON)
		&& Approximately(a.z, b.z, APPROXIMATELY_DOUBLE_EPSILON)
		&& Approximately(a.w, b.w, APPROXIMATELY_DOUBLE_EPSILON);

	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static bool Approximately(in double4 a, in double4 b, double epsilon)
		=> Approximately(a.x, b.x, epsilon)
		&& Approximately(a.y, b.y, epsilon)
		&& Approximately(a.z, b.z, epsilon)
		&& Approximately(a.w, b.w, epsilon);

	/// <summary>
	/// Sums the squared per-lane differences without taking a square root, so distances can be
	/// compared without it. (0, 0, 0, 0) to (1, 2, 2, 4) gives 1 + 4 + 4 + 16 = 25.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double DistanceSqr(in double4 a, in double4 b)
		=> (a.x - b.x) * (a.x - b.x)
			+ (a.y - b.y) * (a.y - b.y)
			+ (a.z - b.z) * (a.z - b.z)
			+ (a.w - b.w) * (a.w - b.w);

	/// <summary>
	/// Takes the square root of DistanceSqr, so the example above yields 5.
	/// </summary>
	[MethodImpl(MethodImplOptions.AggressiveInlining)]
	public static double Distance(in double4 a, in double4 b)
		=> Sqrt(DistanceSqr(in a, in b));
}
