/*
 * Swizzles of int2: xy returns the value unchanged, and yx swaps the components.
 */
namespace BaseX;

public readonly partial struct int2
{
	public int2 xy => this;
	public int2 yx => new int2(y, x);
}
