using System;
using System.Globalization;

namespace BaseX;

public readonly partial struct color32
{
	/// <summary>
	/// Parses one channel given as two hex digits, e.g. "80" gives 128.
	/// </summary>
	public static bool TryParseHex(ReadOnlySpan<char> hex, out byte value)
	{
		return byte.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
	}
}
