/*
 * Layout maps Top, Middle and Bottom to factors 0, 0.5 and 1.
 */
namespace CodeX;

public enum TextVerticalAlignment
{
	Top,
	Middle,
	Bottom
}
