using System;

namespace BaseX;

public static partial class MathX
{
	/// <summary>
	/// Rounds up to whole bytes, e.g. 12 bits take 2 bytes.
	/// </summary>
	public static double BitsToBytes(this double bits) => Math.Ceiling(bits / 8.0);
}
