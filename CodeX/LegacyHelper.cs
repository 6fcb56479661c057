/*
 * Converts the legacy format enum found in version 0 Bitmap3D and BitmapCube streams to
 * TextureFormat. Only the listed values map, and any other value throws.
 */
namespace CodeX
{
	internal static class LegacyHelper
	{
		public static TextureFormat ConvertLegacyFormat(this LegacyTextureFormat format)
		{
			return format switch
			{
				LegacyTextureFormat.ARGB32 => TextureFormat.ARGB32, 
				LegacyTextureFormat.BGRA32 => TextureFormat.BGRA32, 
				LegacyTextureFormat.RGB24 => TextureFormat.RGB24, 
				LegacyTextureFormat.RGBA32 => TextureFormat.RGBA32, 
				LegacyTextureFormat.RGBAFloat => TextureFormat.RGBAFloat, 
				LegacyTextureFormat.RGBAHalf => TextureFormat.RGBAHalf, 
				LegacyTextureFormat.Unknown => TextureFormat.Unknown, 
				_ => throw new System.Exception("Invalid LegacyTextureFormat: " + format), 
			};
		}
	}
}
