/*
 * Maps an element type to the Type of the raw animation track class that stores it, so code can
 * choose a track class at run time from a value's type. GetTrackType is a plain lookup in a static
 * table that is built when the class is first initialized.
 */
using System;
using System.Collections.Generic;

namespace BaseX
{
    /// <summary>
    /// Contains a typemapping from a standard type to the corresponding raw animation track
    /// </summary>
    public static class RawAnimationTrackTypes
    {
        /// <summary>
        /// Returns the corresponding raw animation track for a given type
        /// </summary>
        public static Type GetTrackType(Type elementType) => typeMapping[elementType];

        /// <summary>
        /// Keys are matched by exact Type equality, so a derived type or a nullable form such as
        /// bool? finds no entry, and the Dictionary indexer in GetTrackType then throws
        /// KeyNotFoundException; a null elementType throws ArgumentNullException. Each key maps to
        /// exactly one track class, and a raw track class can be reached through GetTrackType only
        /// once it has an entry here.
        /// </summary>
        private static Dictionary<Type, Type> typeMapping = new Dictionary<Type, Type>
        {
            { typeof(bool), typeof(RawBoolAnimationTrack) },
{ typeof(byte), typeof(RawByteAnimationTrack) },
{ typeof(ushort), typeof(RawUshortAnimationTrack) },
{ typeof(uint), typeof(RawUintAnimationTrack) },
{ typeof(ulong), typeof(RawUlongAnimationTrack) },
{ typeof(sbyte), typeof(RawSbyteAnimationTrack) },
{ typeof(short), typeof(RawShortAnimationTrack) },
{ typeof(int), typeof(RawIntAnimationTrack) },
{ typeof(long), typeof(RawLongAnimationTrack) },
{ typeof(float), typeof(RawFloatAnimationTrack) },
{ typeof(double), typeof(RawDoubleAnimationTrack) },
{ typeof(decimal), typeof(RawDecimalAnimationTrack) },
{ typeof(char), typeof(RawCharAnimationTrack) },
{ typeof(string), typeof(RawStringAnimationTrack) },
{ typeof(bool2), typeof(RawBool2AnimationTrack) },
{ typeof(uint2), typeof(RawUint2AnimationTrack) },
{ typeof(ulong2), typeof(RawUlong2AnimationTrack) },
{ typeof(int2), typeof(RawInt2AnimationTrack) },
{ typeof(long2), typeof(RawLong2AnimationTrack) },
{ typeof(float2), typeof(RawFloat2AnimationTrack) },
{ typeof(double2), typeof(RawDouble2AnimationTrack) },
{ typeof(bool3), typeof(RawBool3AnimationTrack) },
{ typeof(uint3), typeof(RawUint3AnimationTrack) },
{ typeof(ulong3), typeof(RawUlong3AnimationTrack) },
{ typeof(int3), typeof(RawInt3AnimationTrack) },
{ typeof(long3), typeof(RawLong3AnimationTrack) },
{ typeof(float3), typeof(RawFloat3AnimationTrack) },
{ typeof(double3), typeof(RawDouble3AnimationTrack) },
{ typeof(bool4), typeof(RawBool4AnimationTrack) },
{ typeof(uint4), typeof(RawUint4AnimationTrack) },
{ typeof(ulong4), typeof(RawUlong4AnimationTrack) },
{ typeof(int4), typeof(RawInt4AnimationTrack) },
{ typeof(long4), typeof(RawLong4AnimationTrack) },
{ typeof(float4), typeof(RawFloat4AnimationTrack) },
{ typeof(double4), typeof(RawDouble4AnimationTrack) },
{ typeof(float2x2), typeof(RawFloat2x2AnimationTrack) },
{ typeof(double2x2), typeof(RawDouble2x2AnimationTrack) },
{ typeof(float3x3), typeof(RawFloat3x3AnimationTrack) },
{ typeof(double3x3), typeof(RawDouble3x3AnimationTrack) },
{ typeof(float4x4), typeof(RawFloat4x4AnimationTrack) },
{ typeof(double4x4), typeof(RawDouble4x4AnimationTrack) },
{ typeof(floatQ), typeof(RawFloatQAnimationTrack) },
{ typeof(doubleQ), typeof(RawDoubleQAnimationTrack) },
{ typeof(color), typeof(RawColorAnimationTrack) }
        };
    }
}
