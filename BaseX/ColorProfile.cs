namespace BaseX;

/// <summary>
/// The colour space that the channels of a colorX are stored in.
/// </summary>
public enum ColorProfile : byte
{
	Linear,
	sRGB,
	/// <summary>
	/// sRGB colour channels with the alpha channel also stored in the sRGB curve.
	/// </summary>
	sRGBAlpha,
}
