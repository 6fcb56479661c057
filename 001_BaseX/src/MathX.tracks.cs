using System.Runtime.CompilerServices;

namespace BaseX;

public static partial class MathX
{
	// Rounded to the nearest whole value like the int overload; char blends its character codes.
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static short Lerp(short from, short to, float lerp) => (short)System.Math.Round(from + ((double)to - from) * Clamp01(lerp));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static sbyte Lerp(sbyte from, sbyte to, float lerp) => (sbyte)System.Math.Round(from + ((double)to - from) * Clamp01(lerp));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static char Lerp(char from, char to, float lerp) => (char)System.Math.Round(from + ((double)to - from) * Clamp01(lerp));
	[MethodImpl(MethodImplOptions.AggressiveInlining)] public static decimal Lerp(decimal from, decimal to, float lerp) => from + (to - from) * (decimal)Clamp01(lerp);
}
