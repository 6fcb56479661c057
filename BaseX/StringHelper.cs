using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System;

namespace BaseX;

public static partial class StringHelper
{
	/// <summary>
	/// Splits "a=1&amp;b=2" into its unescaped keys and values; a later key replaces an earlier
	/// one, and a part without "=" gets an empty value.
	/// </summary>
	public static Dictionary<string, string> ParseQueryString(string query)
	{
		Dictionary<string, string> result = new Dictionary<string, string>();
		foreach (string part in query.Split('&', StringSplitOptions.RemoveEmptyEntries))
		{
			int index = part.IndexOf('=');
			string key = index < 0 ? part : part.Substring(0, index);
			string value = index < 0 ? "" : part.Substring(index + 1);
			result[Uri.UnescapeDataString(key)] = Uri.UnescapeDataString(value);
		}
		return result;
	}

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
