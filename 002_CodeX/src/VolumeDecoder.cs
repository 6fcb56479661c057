using System;
using System.Globalization;
using System.IO;
using BaseX;

namespace CodeX;

public static class VolumeDecoder
{
	/// <summary>
	/// Reads a 3D cube LUT; returns null for 1D tables, a repeated or out-of-range size (2 to 256),
	/// or a bad size line.
	/// </summary>
	public static Bitmap3D DecodeCube(Stream stream)
	{
		StreamReader streamReader = new StreamReader(stream);
		int num = -1;
		Bitmap3D bitmap3D = null;
		int num2 = 0;
		while (!streamReader.EndOfStream)
		{
			string text = streamReader.ReadLine().Trim();
			if (text.StartsWith("#"))
			{
				continue;
			}
			if (text.StartsWith("LUT_3D_SIZE"))
			{
				if (bitmap3D != null)
				{
					return null;
				}
				string[] array = text.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (array.Length == 2 && int.TryParse(array[1], out num) && num >= 2 && num <= 256)
				{
					bitmap3D = new Bitmap3D(num, num, num, TextureFormat.RGBA32, mipmaps: false);
				}
				else
				{
					return null;
				}
			}
			else if (text.StartsWith("LUT_1D_SIZE"))
			{
				return null;
			}
			// Data lines before the size line, and lines beyond size³, are dropped; red varies
			// fastest, then green, then blue. Example: size 4, entry 21 goes to (1, 1, 1).
			if (TryParseColor(text, out var result) && bitmap3D != null && num2 < num * num * num)
			{
				bitmap3D.SetPixel(num2 % num, num2 / num % num, num2 / num / num, in result);
				num2++;
			}
		}
		return bitmap3D;
	}

	public static Bitmap3D DecodeCube(string file)
	{
		using (FileStream stream = File.OpenRead(file))
		{
			return DecodeCube(stream);
		}
	}

	/// <summary>
	/// Exactly three invariant-culture numbers; alpha is always 1, and black is returned on
	/// failure.
	/// </summary>
	public static bool TryParseColor(string s, out color result)
	{
		string[] array = s.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (array.Length == 3 && float.TryParse(array[0], NumberStyles.Any, CultureInfo.InvariantCulture, out var result2) && float.TryParse(array[1], NumberStyles.Any, CultureInfo.InvariantCulture, out var result3) && float.TryParse(array[2], NumberStyles.Any, CultureInfo.InvariantCulture, out var result4))
		{
			result = new color(result2, result3, result4, 1f);
			return true;
		}
		result = color.Black;
		return false;
	}
}
