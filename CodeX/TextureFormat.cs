namespace CodeX
{
	/// <summary>
	/// Pixel layouts of bitmap data. Stored in raw files as a ushort, so existing values keep
	/// their numbers.
	/// </summary>
	public enum TextureFormat : ushort
	{
		Unknown,
		Alpha8,
		RGB24,
		ARGB32,
		RGBA32,
		BGRA32,
		RGBAHalf,
		ARGBHalf,
		RGBAFloat,
		ARGBFloat,
		BC1,
		BC2,
		BC3,
		BC4,
		BC5,
		BC6H,
		BC7,
		ETC2_RGB,
		ETC2_RGBA1,
		ETC2_RGBA8,
		ASTC_4x4,
		ASTC_5x5,
		ASTC_6x6,
		ASTC_8x8,
		ASTC_10x10,
		ASTC_12x12
	}
}
