/*
 * Decodes a text 3D color lookup table into a cubic RGBA32 volume. DecodeCube reads the input line
 * by line, creates the volume when the size line appears, and fills it from each following line
 * that parses as three floats. The file overload opens the path and disposes the stream
 * afterwards.
 */
using System;
using System.Globalization;
using System.IO;
using BaseX;

namespace CodeX;

public static class VolumeDecoder
{
	public static Bitmap3D DecodeCube(Stream stream)
	{
		StreamReader streamReader = new StreamReader(stream);
		int size = -1;
		Bitmap3D bitmap3D = null;
		int entryIndex = 0;
		while (!streamReader.EndOfStream)
		{
			string line = streamReader.ReadLine().Trim();
			if (line.StartsWith("#"))
			{
				continue;
			}
			if (line.StartsWith("LUT_3D_SIZE"))
			{
				// A second size line, a size outside 2 to 256, a malformed size line or any 1D
				// size line makes the whole decode return null.
				if (bitmap3D != null)
				{
					return null;
				}
				string[] parts = line.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length == 2 && int.TryParse(parts[1], out size) && size >= 2 && size <= 256)
				{
					bitmap3D = new Bitmap3D(size, size, size, TextureFormat.RGBA32, mipmaps: false);
				}
				else
				{
					return null;
				}
			}
			else if (line.StartsWith("LUT_1D_SIZE"))
			{
				return null;
			}
			// Color lines before the size line, and any lines past size³ entries, are ignored.
			if (TryParseColor(line, out var entryColor) && bitmap3D != null && entryIndex < size * size * size)
			{
				// The x index varies fastest, then y, then z: for size 2, entry 5 goes to x 1, y
				// 0, z 1.
				bitmap3D.SetPixel(entryIndex % size, entryIndex / size % size, entryIndex / size / size, in entryColor);
				entryIndex++;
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
	/// Needs exactly three space-separated tokens parsed with the invariant culture; alpha is set
	/// to 1, and a failed parse yields black.
	/// </summary>
	public static bool TryParseColor(string s, out color result)
	{
		string[] parts = s.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (parts.Length == 3 && float.TryParse(parts[0], NumberStyles.Any, CultureInfo.InvariantCulture, out var r) && float.TryParse(parts[1], NumberStyles.Any, CultureInfo.InvariantCulture, out var g) && float.TryParse(parts[2], NumberStyles.Any, CultureInfo.InvariantCulture, out var b))
		{
			result = new color(r, g, b, 1f);
			return true;
		}
		result = color.Black;
		return false;
	}
}
