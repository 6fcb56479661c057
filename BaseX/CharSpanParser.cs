using System.Globalization;
using System;

namespace BaseX;

public static partial class CharSpanParser
{
	/// <summary>
	/// Parses an optionally signed decimal integer, ignoring surrounding white space.
	/// </summary>
	public static bool TryParseInteger(ReadOnlySpan<char> span, out int value)
	{
		return int.TryParse(span.Trim(), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value);
	}
}
