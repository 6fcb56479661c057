using System.Globalization;
using System.Text;

namespace BaseX;

public static partial class StringHelper
{
	/// <summary>
	/// Replaces every character outside ASCII by a \uXXXX (or \UXXXXXXXX) escape, as Python string
	/// literals read them.
	/// </summary>
	public static string EscapeUnicodeCharacters(this string str)
	{
		var builder = new StringBuilder(str.Length);
		for (int i = 0; i < str.Length; i++)
		{
			if (str[i] < 128)
				builder.Append(str[i]);
			else if (char.IsSurrogatePair(str, i))
				builder.Append("\\U").Append(char.ConvertToUtf32(str, i++).ToString("X8", CultureInfo.InvariantCulture));
			else
				builder.Append("\\u").Append(((int)str[i]).ToString("X4", CultureInfo.InvariantCulture));
		}
		return builder.ToString();
	}
}
