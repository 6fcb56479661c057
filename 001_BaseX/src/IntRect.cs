namespace BaseX;

/// <summary>
/// A rectangle of integer position (x, y) and size (width, height).
/// </summary>
public partial struct IntRect
{
	public int x;
	public int y;
	public int width;
	public int height;

	public IntRect(int x, int y, int width, int height)
	{
		this.x = x;
		this.y = y;
		this.width = width;
		this.height = height;
	}
}
