using System.Runtime.CompilerServices;
using System;

namespace BaseX;

/// <summary>
/// The float3, float4 and integer overloads that the other MathX files call on these types and
/// none of them declares. Each works per component, like its double3 twin.
/// </summary>
public static partial class MathX
{
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 Abs(in float3 v) => new float3(Abs(v.x), Abs(v.y), Abs(v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 Sin(in float3 v) => new float3(Sin(v.x), Sin(v.y), Sin(v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float3 Asin(in float3 v) => new float3(Asin(v.x), Asin(v.y), Asin(v.z));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static decimal Abs(decimal v) => System.Math.Abs(v);

	public static uint3 Quantize(in float3 v, float min, float max, int bits) => new uint3(Quantize(v.x, min, max, bits), Quantize(v.y, min, max, bits), Quantize(v.z, min, max, bits));
	public static uint3 Quantize(in double3 v, double min, double max, int bits) => new uint3(Quantize(v.x, min, max, bits), Quantize(v.y, min, max, bits), Quantize(v.z, min, max, bits));
	public static float3 Dequantize(in uint3 v, float min, float max, int bits) => new float3(Dequantize(v.x, min, max, bits), Dequantize(v.y, min, max, bits), Dequantize(v.z, min, max, bits));

	/// <summary>
	/// Replaces each NaN or infinite component with zero.
	/// </summary>
	public static float4 FilterInvalid(in float4 v) => new float4(FilterInvalid(v.x), FilterInvalid(v.y), FilterInvalid(v.z), FilterInvalid(v.w));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static float FilterInvalid(float v) => float.IsFinite(v) ? v : 0f;

	/// <summary>
	/// Integer lerps round the interpolated value to the nearest step.
	/// </summary>
	private static double LerpRounded(double from, double to, float lerp) => System.Math.Round(from + (to - from) * Clamp01(lerp));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static int Lerp(int from, int to, float lerp) => (int)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static long Lerp(long from, long to, float lerp) => (long)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static uint Lerp(uint from, uint to, float lerp) => (uint)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static ulong Lerp(ulong from, ulong to, float lerp) => (ulong)LerpRounded(from, to, lerp);

	/// <summary>
	/// True for 1, 2, 4, 8, ...; false for zero and negative values.
	/// </summary>
	public static bool IsPowerOfTwo(int value) => value > 0 && (value & (value - 1)) == 0;

	/// <summary>
	/// False for NaN and the infinities.
	/// </summary>
	public static bool IsValid(float value) => float.IsFinite(value);

	/// <summary>
	/// Rounds up to whole bytes, e.g. 12 bits take 2 bytes.
	/// </summary>
	public static double BitsToBytes(this double bits) => Math.Ceiling(bits / 8.0);

	public static float Distance(in float3 a, in float3 b) => (a - b).Magnitude;

	// Rounded to the nearest whole value like the int overload; char blends its character codes.
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static short Lerp(short from, short to, float lerp) => (short)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static sbyte Lerp(sbyte from, sbyte to, float lerp) => (sbyte)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static char Lerp(char from, char to, float lerp) => (char)LerpRounded(from, to, lerp);
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static decimal Lerp(decimal from, decimal to, float lerp) => from + (to - from) * (decimal)Clamp01(lerp);
}
