namespace CodeX;

/// <summary>
/// A node that changes the font size of single characters inside it; index is the position in the
/// root string.
/// </summary>
public interface ISizeFilter
{
	float FilterSize(float size, int index);
}
