/*
 * Maps a path's extension, upper-cased and without its dot, to an image MIME type, with
 * unknown/unknown for anything else.
 */
using System.IO;

namespace CodeX
{
	public static class FileUtility
	{
		public static string DetectMime(string path)
		{
			return Path.GetExtension(path).TrimStart('.').ToUpper() switch
			{
				"PNG" => "image/png", 
				"JPG" or "JPEG" or "JPE" or "JIF" or "JFIF" or "JFI" => "image/jpeg", 
				"GIF" => "image/gif", 
				"TIFF" or "TIF" => "image/tiff", 
				_ => "unknown/unknown", 
			};
		}
	}
}
