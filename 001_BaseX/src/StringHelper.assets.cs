using System;
using System.Collections.Generic;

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
}
