namespace CodeX;

/// <summary>
/// Encodings of texture variants: raw, crunched block formats and LZMA-packed block formats.
/// </summary>
public enum TextureCompression
{
	RawRGBA,
	RawRGBAHalf,
	BC1_Crunched,
	BC3_Crunched,
	BC3nm_Crunched,
	ETC2_RGB_Crunched,
	ETC2_RGBA8_Crunched,
	BC1_LZMA,
	BC3_LZMA,
	BC3nm_LZMA,
	BC4_LZMA,
	BC6H_LZMA,
	BC7_LZMA,
	ETC2_RGB_LZMA,
	ETC2_RGBA8_LZMA,
	ASTC_4x4_LZMA,
	ASTC_5x5_LZMA,
	ASTC_6x6_LZMA,
	ASTC_8x8_LZMA,
	ASTC_10x10_LZMA,
	ASTC_12x12_LZMA
}
