/*
 * Maps an element type to the discrete track class that animates it, so code holding only a
 * value's Type can find which DiscreteAnimationTrack subclass to use. The mapping is a static
 * dictionary built once and read only through GetTrackType.
 */
using System;
using System.Collections.Generic;

namespace BaseX
{
    public static class DiscreteAnimationTrackTypes
    {
        /// <summary>
        /// Covers the scalar types plus string and decimal; 2-, 3- and 4-component vectors with
        /// bool, uint, ulong, int, long, float or double components; 2x2, 3x3 and 4x4 float and
        /// double matrices; and floatQ, doubleQ and color. Any type not listed has no entry.
        /// </summary>
        static Dictionary<Type, Type> typeMapping = new Dictionary<Type, Type>
        {
            {typeof(bool), typeof(DiscreteBoolAnimationTrack)},
            {typeof(byte), typeof(DiscreteByteAnimationTrack)},
            {typeof(ushort), typeof(DiscreteUshortAnimationTrack)},
            {typeof(uint), typeof(DiscreteUintAnimationTrack)},
            {typeof(ulong), typeof(DiscreteUlongAnimationTrack)},
            {typeof(sbyte), typeof(DiscreteSbyteAnimationTrack)},
            {typeof(short), typeof(DiscreteShortAnimationTrack)},
            {typeof(int), typeof(DiscreteIntAnimationTrack)},
            {typeof(long), typeof(DiscreteLongAnimationTrack)},
            {typeof(float), typeof(DiscreteFloatAnimationTrack)},
            {typeof(double), typeof(DiscreteDoubleAnimationTrack)},
            {typeof(decimal), typeof(DiscreteDecimalAnimationTrack)},
            {typeof(char), typeof(DiscreteCharAnimationTrack)},
            {typeof(string), typeof(DiscreteStringAnimationTrack)},
            {typeof(bool2), typeof(DiscreteBool2AnimationTrack)},
            {typeof(uint2), typeof(DiscreteUint2AnimationTrack)},
            {typeof(ulong2), typeof(DiscreteUlong2AnimationTrack)},
            {typeof(int2), typeof(DiscreteInt2AnimationTrack)},
            {typeof(long2), typeof(DiscreteLong2AnimationTrack)},
            {typeof(float2), typeof(DiscreteFloat2AnimationTrack)},
            {typeof(double2), typeof(DiscreteDouble2AnimationTrack)},
            {typeof(bool3), typeof(DiscreteBool3AnimationTrack)},
            {typeof(uint3), typeof(DiscreteUint3AnimationTrack)},
            {typeof(ulong3), typeof(DiscreteUlong3AnimationTrack)},
            {typeof(int3), typeof(DiscreteInt3AnimationTrack)},
            {typeof(long3), typeof(DiscreteLong3AnimationTrack)},
            {typeof(float3), typeof(DiscreteFloat3AnimationTrack)},
            {typeof(double3), typeof(DiscreteDouble3AnimationTrack)},
            {typeof(bool4), typeof(DiscreteBool4AnimationTrack)},
            {typeof(uint4), typeof(DiscreteUint4AnimationTrack)},
            {typeof(ulong4), typeof(DiscreteUlong4AnimationTrack)},
            {typeof(int4), typeof(DiscreteInt4AnimationTrack)},
            {typeof(long4), typeof(DiscreteLong4AnimationTrack)},
            {typeof(float4), typeof(DiscreteFloat4AnimationTrack)},
            {typeof(double4), typeof(DiscreteDouble4AnimationTrack)},
            {typeof(float2x2), typeof(DiscreteFloat2x2AnimationTrack)},
            {typeof(double2x2), typeof(DiscreteDouble2x2AnimationTrack)},
            {typeof(float3x3), typeof(DiscreteFloat3x3AnimationTrack)},
            {typeof(double3x3), typeof(DiscreteDouble3x3AnimationTrack)},
            {typeof(float4x4), typeof(DiscreteFloat4x4AnimationTrack)},
            {typeof(double4x4), typeof(DiscreteDouble4x4AnimationTrack)},
            {typeof(floatQ), typeof(DiscreteFloatQAnimationTrack)},
            {typeof(doubleQ), typeof(DiscreteDoubleQAnimationTrack)},
            {typeof(color), typeof(DiscreteColorAnimationTrack)}
        };

        /// <summary>
        /// Returns the track class's Type, not an instance. The Dictionary indexer throws
        /// KeyNotFoundException for an unmapped element type and ArgumentNullException for null, so
        /// callers must pass one of the mapped types.
        /// </summary>
        public static Type GetTrackType(Type elementType)
        {
            // The lookup matches the exact Type, so a subclass of a mapped type finds nothing.
            return typeMapping[elementType];
        }
    }
}
