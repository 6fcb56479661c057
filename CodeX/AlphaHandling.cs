/*
 * Lists options to keep the source alpha or force RGB or RGBA output.
 */
namespace CodeX;

public enum AlphaHandling
{
	KeepOriginal,
	ForceRGB,
	ForceRGBA
}
