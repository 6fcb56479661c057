/*
 * Lists three alpha levels: none, one-bit, or full alpha.
 */
namespace CodeX;

public enum AlphaChannelData
{
	NoAlpha,
	OneBitAlpha,
	Alpha
}
