/*
 * Layout maps Left, Center and Right to factors 0, 0.5 and 1, and Justify to 0.
 */
namespace CodeX;

public enum TextHorizontalAlignment
{
	Left,
	Center,
	Right,
	Justify
}
