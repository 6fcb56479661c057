/*
 * Component-wise float3 versions of MathX scalar helpers, plus a few operations that only make
 * sense on whole vectors. Most members build a new float3 by calling the scalar MathX function of
 * the same name once for x, once for y and once for z, so each component's behaviour is whatever
 * that scalar overload does. In the mixed overloads any argument may be a plain float, which is
 * passed unchanged to all three component calls. Dot, Cross, AvgComponent and the two Lerp
 * overloads with a float t compute directly, while AngleRad and Angle build on Dot, Normalized and
 * Acos. No state is kept, so calls can be made in any order.
 */
using System.Runtime.CompilerServices;
using static System.Runtime.CompilerServices.MethodImplOptions;

namespace BaseX
{
    public static partial class MathX
    {
        /// <summary>
        /// Compares every component against the same scalar b through the scalar Max, so one call
        /// limits all three axes from a single bound.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Max(in float3 a, float b) => new float3(Max(a.x, b), Max(a.y, b), Max(a.z, b));

        /// <summary>
        /// Each component goes through the scalar Clamp01 on its own, so one axis never changes the
        /// result for another.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp01(in float3 v) => new float3(Clamp01(v.x), Clamp01(v.y), Clamp01(v.z));

        /// <summary>
        /// These Clamp overloads let vector, min and max each be a float3 or a single float. A
        /// float argument is reused for every component, and a float3 argument supplies the
        /// matching component.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(in float3 vector, in float3 min, in float3 max) => new float3(Clamp(vector.x, min.x, max.x), Clamp(vector.y, min.y, max.y), Clamp(vector.z, min.z, max.z));

        /// <summary>
        /// A scalar input can still give three different results here, because each axis has its
        /// own bounds. For example, 5 with min (0,0,0) and max (2,10,4) gives the scalar Clamp of 5
        /// against each pair in turn.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(float vector, in float3 min, in float3 max) => new float3(Clamp(vector, min.x, max.x), Clamp(vector, min.y, max.y), Clamp(vector, min.z, max.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(in float3 vector, float min, in float3 max) => new float3(Clamp(vector.x, min, max.x), Clamp(vector.y, min, max.y), Clamp(vector.z, min, max.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(float vector, float min, in float3 max) => new float3(Clamp(vector, min, max.x), Clamp(vector, min, max.y), Clamp(vector, min, max.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(in float3 vector, in float3 min, float max) => new float3(Clamp(vector.x, min.x, max), Clamp(vector.y, min.y, max), Clamp(vector.z, min.z, max));

        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(float vector, in float3 min, float max) => new float3(Clamp(vector, min.x, max), Clamp(vector, min.y, max), Clamp(vector, min.z, max));

        [MethodImpl(AggressiveInlining)]
        public static float3 Clamp(in float3 vector, float min, float max) => new float3(Clamp(vector.x, min, max), Clamp(vector.y, min, max), Clamp(vector.z, min, max));

        /// <summary>
        /// Rounds each component separately and keeps the result as float. RoundToInt below returns
        /// an int3 instead.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Round(in float3 v) => new float3(Round(v.x), Round(v.y), Round(v.z));

        /// <summary>
        /// Builds an int3 from the scalar RoundToInt of each component, so any conversion limits
        /// are those of the scalar overload.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static int3 RoundToInt(in float3 v) => new int3(RoundToInt(v.x), RoundToInt(v.y), RoundToInt(v.z));

        /// <summary>
        /// Applies the scalar Ceil to each axis independently and keeps float components.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Ceil(in float3 v) => new float3(Ceil(v.x), Ceil(v.y), Ceil(v.z));

        [MethodImpl(AggressiveInlining)]
        public static int3 CeilToInt(in float3 v) => new int3(CeilToInt(v.x), CeilToInt(v.y), CeilToInt(v.z));

        /// <summary>
        /// Each axis uses its own factor from lerp, so x, y and z can be at different points
        /// between from and to. The overload taking a float t near the end of the class uses one
        /// factor for all axes and does its own clamping.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Lerp(in float3 from, in float3 to, in float3 lerp) => new float3(Lerp(from.x, to.x, lerp.x), Lerp(from.y, to.y, lerp.y), Lerp(from.z, to.z, lerp.z));

        /// <summary>
        /// Unclamped interpolation, one scalar call per axis. Each of the following LerpUnclamped
        /// overloads swaps one or more float3 arguments for a single float shared by every axis.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(in float3 from, in float3 to, in float3 lerp) => new float3(LerpUnclamped(from.x, to.x, lerp.x), LerpUnclamped(from.y, to.y, lerp.y), LerpUnclamped(from.z, to.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(float from, in float3 to, in float3 lerp) => new float3(LerpUnclamped(from, to.x, lerp.x), LerpUnclamped(from, to.y, lerp.y), LerpUnclamped(from, to.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(in float3 from, float to, in float3 lerp) => new float3(LerpUnclamped(from.x, to, lerp.x), LerpUnclamped(from.y, to, lerp.y), LerpUnclamped(from.z, to, lerp.z));

        /// <summary>
        /// Only the factor varies by axis here. from and to are the same scalars for every call, so
        /// the result runs along one scalar range at three different positions.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(float from, float to, in float3 lerp) => new float3(LerpUnclamped(from, to, lerp.x), LerpUnclamped(from, to, lerp.y), LerpUnclamped(from, to, lerp.z));

        /// <summary>
        /// One shared factor is applied to two full vectors. This is the usual unclamped blend
        /// between two points.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(in float3 from, in float3 to, float lerp) => new float3(LerpUnclamped(from.x, to.x, lerp), LerpUnclamped(from.y, to.y, lerp), LerpUnclamped(from.z, to.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(float from, in float3 to, float lerp) => new float3(LerpUnclamped(from, to.x, lerp), LerpUnclamped(from, to.y, lerp), LerpUnclamped(from, to.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 LerpUnclamped(in float3 from, float to, float lerp) => new float3(LerpUnclamped(from.x, to, lerp), LerpUnclamped(from.y, to, lerp), LerpUnclamped(from.z, to, lerp));

        /// <summary>
        /// Recovers the interpolation factor per axis by passing the matching components of from,
        /// to and value to the scalar InverseLerp. Cases such as from equal to to are handled, or
        /// not, by that scalar overload.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(in float3 from, in float3 to, in float3 value) => new float3(InverseLerp(from.x, to.x, value.x), InverseLerp(from.y, to.y, value.y), InverseLerp(from.z, to.z, value.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(float from, in float3 to, in float3 value) => new float3(InverseLerp(from, to.x, value.x), InverseLerp(from, to.y, value.y), InverseLerp(from, to.z, value.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(in float3 from, float to, in float3 value) => new float3(InverseLerp(from.x, to, value.x), InverseLerp(from.y, to, value.y), InverseLerp(from.z, to, value.z));

        /// <summary>
        /// A single scalar range is measured against three different values. The result tells how
        /// far each component of value lies along that same range.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(float from, float to, in float3 value) => new float3(InverseLerp(from, to, value.x), InverseLerp(from, to, value.y), InverseLerp(from, to, value.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(in float3 from, in float3 to, float value) => new float3(InverseLerp(from.x, to.x, value), InverseLerp(from.y, to.y, value), InverseLerp(from.z, to.z, value));

        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(float from, in float3 to, float value) => new float3(InverseLerp(from, to.x, value), InverseLerp(from, to.y, value), InverseLerp(from, to.z, value));

        [MethodImpl(AggressiveInlining)]
        public static float3 InverseLerp(in float3 from, float to, float value) => new float3(InverseLerp(from.x, to, value), InverseLerp(from.y, to, value), InverseLerp(from.z, to, value));

        /// <summary>
        /// Applies the scalar Sign to each component and returns the signs as float, not int.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Sign(in float3 v) => new float3(Sign(v.x), Sign(v.y), Sign(v.z));

        /// <summary>
        /// Wraps each component by the matching length component, so each axis can have its own
        /// period.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Repeat(in float3 v, in float3 length) => new float3(Repeat(v.x, length.x), Repeat(v.y, length.y), Repeat(v.z, length.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Repeat(float v, in float3 length) => new float3(Repeat(v, length.x), Repeat(v, length.y), Repeat(v, length.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Repeat(in float3 v, float length) => new float3(Repeat(v.x, length), Repeat(v.y, length), Repeat(v.z, length));

        /// <summary>
        /// Like Repeat but with the scalar PingPong, one axis at a time. A float length gives all
        /// three axes the same period.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 PingPong(in float3 v, in float3 length) => new float3(PingPong(v.x, length.x), PingPong(v.y, length.y), PingPong(v.z, length.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 PingPong(float v, in float3 length) => new float3(PingPong(v, length.x), PingPong(v, length.y), PingPong(v, length.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 PingPong(in float3 v, float length) => new float3(PingPong(v.x, length), PingPong(v.y, length), PingPong(v.z, length));

        /// <summary>
        /// Snaps each component to the matching increment through the scalar Snap. The
        /// float-increment overload uses one grid step on every axis.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Snap(in float3 v, in float3 increment) => new float3(Snap(v.x, increment.x), Snap(v.y, increment.y), Snap(v.z, increment.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Snap(float v, in float3 increment) => new float3(Snap(v, increment.x), Snap(v, increment.y), Snap(v, increment.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 Snap(in float3 v, float increment) => new float3(Snap(v.x, increment), Snap(v.y, increment), Snap(v.z, increment));

        /// <summary>
        /// Floors each component but keeps the result as float. FloorToInt below converts to int3.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Floor(in float3 v) => new float3(Floor(v.x), Floor(v.y), Floor(v.z));

        /// <summary>
        /// Builds an int3 from the scalar FloorToInt of each component.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static int3 FloorToInt(in float3 v) => new int3(FloorToInt(v.x), FloorToInt(v.y), FloorToInt(v.z));

        /// <summary>
        /// Cubic interpolation run once per axis with that axis's from, tangents, to and factor.
        /// The overloads that follow cover every mix of float and float3 for the first four
        /// arguments, first with a float3 factor and then with a single float factor.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, in float3 to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, in float3 to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp.x), CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp.y), CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, in float3 to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, in float3 to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent, to.x, toTangent.x, lerp.x), CubicLerp(from, fromTangent, to.y, toTangent.y, lerp.y), CubicLerp(from, fromTangent, to.z, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, float to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, float to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent.x, to, toTangent.x, lerp.x), CubicLerp(from, fromTangent.y, to, toTangent.y, lerp.y), CubicLerp(from, fromTangent.z, to, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, float to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent, to, toTangent.x, lerp.x), CubicLerp(from.y, fromTangent, to, toTangent.y, lerp.y), CubicLerp(from.z, fromTangent, to, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, float to, in float3 toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent, to, toTangent.x, lerp.x), CubicLerp(from, fromTangent, to, toTangent.y, lerp.y), CubicLerp(from, fromTangent, to, toTangent.z, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, in float3 to, float toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp.x), CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp.y), CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, in float3 to, float toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent.x, to.x, toTangent, lerp.x), CubicLerp(from, fromTangent.y, to.y, toTangent, lerp.y), CubicLerp(from, fromTangent.z, to.z, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, in float3 to, float toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent, to.x, toTangent, lerp.x), CubicLerp(from.y, fromTangent, to.y, toTangent, lerp.y), CubicLerp(from.z, fromTangent, to.z, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, in float3 to, float toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent, to.x, toTangent, lerp.x), CubicLerp(from, fromTangent, to.y, toTangent, lerp.y), CubicLerp(from, fromTangent, to.z, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, float to, float toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent.x, to, toTangent, lerp.x), CubicLerp(from.y, fromTangent.y, to, toTangent, lerp.y), CubicLerp(from.z, fromTangent.z, to, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, float to, float toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent.x, to, toTangent, lerp.x), CubicLerp(from, fromTangent.y, to, toTangent, lerp.y), CubicLerp(from, fromTangent.z, to, toTangent, lerp.z));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, float to, float toTangent, in float3 lerp) => new float3(CubicLerp(from.x, fromTangent, to, toTangent, lerp.x), CubicLerp(from.y, fromTangent, to, toTangent, lerp.y), CubicLerp(from.z, fromTangent, to, toTangent, lerp.z));

        /// <summary>
        /// Every curve argument is a scalar here, so all three axes follow the same curve and
        /// differ only by their position along it given by lerp.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, float to, float toTangent, in float3 lerp) => new float3(CubicLerp(from, fromTangent, to, toTangent, lerp.x), CubicLerp(from, fromTangent, to, toTangent, lerp.y), CubicLerp(from, fromTangent, to, toTangent, lerp.z));

        /// <summary>
        /// From here on the factor is one float shared by all axes, so each component is read from
        /// its own curve at the same parameter.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, in float3 to, in float3 toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, in float3 to, in float3 toTangent, float lerp) => new float3(CubicLerp(from, fromTangent.x, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, in float3 to, in float3 toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, in float3 to, in float3 toTangent, float lerp) => new float3(CubicLerp(from, fromTangent, to.x, toTangent.x, lerp), CubicLerp(from, fromTangent, to.y, toTangent.y, lerp), CubicLerp(from, fromTangent, to.z, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, float to, in float3 toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, float to, in float3 toTangent, float lerp) => new float3(CubicLerp(from, fromTangent.x, to, toTangent.x, lerp), CubicLerp(from, fromTangent.y, to, toTangent.y, lerp), CubicLerp(from, fromTangent.z, to, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, float to, in float3 toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent, to, toTangent.x, lerp), CubicLerp(from.y, fromTangent, to, toTangent.y, lerp), CubicLerp(from.z, fromTangent, to, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, float to, in float3 toTangent, float lerp) => new float3(CubicLerp(from, fromTangent, to, toTangent.x, lerp), CubicLerp(from, fromTangent, to, toTangent.y, lerp), CubicLerp(from, fromTangent, to, toTangent.z, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, in float3 to, float toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to.z, toTangent, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, in float3 to, float toTangent, float lerp) => new float3(CubicLerp(from, fromTangent.x, to.x, toTangent, lerp), CubicLerp(from, fromTangent.y, to.y, toTangent, lerp), CubicLerp(from, fromTangent.z, to.z, toTangent, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, in float3 to, float toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent, to.x, toTangent, lerp), CubicLerp(from.y, fromTangent, to.y, toTangent, lerp), CubicLerp(from.z, fromTangent, to.z, toTangent, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, float fromTangent, in float3 to, float toTangent, float lerp) => new float3(CubicLerp(from, fromTangent, to.x, toTangent, lerp), CubicLerp(from, fromTangent, to.y, toTangent, lerp), CubicLerp(from, fromTangent, to.z, toTangent, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, in float3 fromTangent, float to, float toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent.x, to, toTangent, lerp), CubicLerp(from.y, fromTangent.y, to, toTangent, lerp), CubicLerp(from.z, fromTangent.z, to, toTangent, lerp));

        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(float from, in float3 fromTangent, float to, float toTangent, float lerp) => new float3(CubicLerp(from, fromTangent.x, to, toTangent, lerp), CubicLerp(from, fromTangent.y, to, toTangent, lerp), CubicLerp(from, fromTangent.z, to, toTangent, lerp));

        /// <summary>
        /// Only from varies by axis. The tangents and the end value are shared scalars passed to
        /// each of the three scalar CubicLerp calls.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 CubicLerp(in float3 from, float fromTangent, float to, float toTangent, float lerp) => new float3(CubicLerp(from.x, fromTangent, to, toTangent, lerp), CubicLerp(from.y, fromTangent, to, toTangent, lerp), CubicLerp(from.z, fromTangent, to, toTangent, lerp));

        /// <summary>
        /// Multiplies by 0.33333334f, the float nearest one third, instead of dividing by 3. For
        /// example, (3, 6, 9) sums to 18, and 18 * 0.33333334f gives 6 within float rounding.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float AvgComponent(in float3 v) => (v.x + v.y + v.z) * 0.33333334f;

        /// <summary>
        /// Sum of the component products. For example, (1,2,3)·(4,5,6) = 4 + 10 + 18 = 32.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float Dot(in float3 a, in float3 b) => a.x * b.x + a.y * b.y + a.z * b.z;

        /// <summary>
        /// Returns the angle in radians between the directions of a and b, so their lengths have no
        /// effect. For example, (1,0,0) and (0,2,0) give unit vectors with dot 0, and Acos(0) is
        /// π/2.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float AngleRad(in float3 a, in float3 b)
        {
            float3 unitA = a.Normalized;
            float3 unitB = b.Normalized;
            // Rounding in the normalised dot product can land slightly outside [-1, 1] for
            // parallel or opposite vectors. Clamping keeps the value passed to Acos inside the
            // range where arccosine is defined.
            float cosine = Clamp(Dot(in unitA, in unitB), -1f, 1f);
            return Acos(cosine);
        }

        /// <summary>
        /// Converts the radian result of AngleRad with Rad2Deg. The perpendicular example above
        /// gives 90.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float Angle(in float3 a, in float3 b) => AngleRad(in a, in b) * Rad2Deg;

        /// <summary>
        /// Snaps v to the signed unit axis of its largest-magnitude component, with the sign taken
        /// from the scalar Sign of that component. For example, (-3, 1, 2) has absolute values (3,
        /// 1, 2), so x wins and the result is (Sign(-3), 0, 0).
        /// </summary>
        public static float3 AxisAligned(in float3 v)
        {
            float3 abs = Abs(in v);
            // The comparisons are strict, so x is chosen only when it is strictly larger than both
            // y and z. On a tie between x and y that beats z, the next test picks y.
            if (abs.x > abs.y && abs.x > abs.z)
            {
                return new float3(Sign(v.x), 0f, 0f);
            }
            // If this also fails, z wins by default, including when all three magnitudes are
            // equal. A zero vector therefore gives (0, 0, Sign(0)).
            if (abs.y > abs.z)
            {
                return new float3(0f, Sign(v.y), 0f);
            }
            return new float3(0f, 0f, Sign(v.z));
        }
        /// <summary>
        /// Right-hand cross product, found with the usual determinant expansion. For example,
        /// (1,0,0) × (0,1,0) = (0·0 − 0·1, 0·1 − 1·0, 1·1 − 0·0) = (0,0,1).
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Cross(in float3 a, in float3 b) => new float3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);

        /// <summary>
        /// An extension method, so it can be called as v.IsBetween(from, to). It is true only when
        /// every component passes the scalar IsBetween against its own bounds, and &amp;&amp; stops
        /// at the first axis that fails.
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static bool IsBetween(this float3 value, in float3 from, in float3 to) => IsBetween(value.x, from.x, to.x) && IsBetween(value.y, from.y, to.y) && IsBetween(value.z, from.z, to.z);
 
        /// <summary>
        /// Clamped linear blend with one factor shared by all axes. It computes directly rather
        /// than calling the scalar Lerp. For example, from (0,0,0) to (10,20,30) with t = 0.25
        /// gives (2.5, 5, 7.5).
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Lerp(in float3 from, in float3 to, float t)
        {
            // Returning from as is at t ≤ 0 avoids any arithmetic rounding at the start point. A
            // NaN t fails both tests and falls through to the formula, which then yields NaN
            // components.
            if (t <= 0f)
            {
                return from;
            }
            // Any t of 1 or more returns to exactly, for example t = 1.5 gives to rather than
            // overshooting. Without this check, from + (to − from) * 1 could differ from to by
            // rounding.
            if (t >= 1f)
            {
                return to;
            }
            return new float3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
        }

        /// <summary>
        /// Blends a vector toward one scalar target shared by every axis, clamping t to [0, 1] in
        /// the same way as the overload above. For example, from (0, 4, 8) toward 2 with t = 0.5
        /// gives (1, 3, 5).
        /// </summary>
        [MethodImpl(AggressiveInlining)]
        public static float3 Lerp(in float3 from, float to, float t)
        {
            if (t <= 0f)
            {
                return from;
            }
            if (t >= 1f)
            {
                // At t ≥ 1 the result is the scalar target on every axis, built as a new float3
                // from the single value.
                return new float3(to, to, to);
            }
            return new float3(from.x + (to - from.x) * t, from.y + (to - from.y) * t, from.z + (to - from.z) * t);
        }
    }
}
