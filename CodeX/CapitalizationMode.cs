/*
 * Three text capitalization modes, with values 0, 1 and 2 in order.
 */
namespace CodeX;

public enum CapitalizationMode
{
	Lowercase,
	Uppercase,
	SmallCaps
}
