namespace BaseX;

/// <summary>
/// An axis-aligned rectangle of whole pixels: x and y are its lowest corner, width and height its
/// extent.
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

	public int2 position => new int2(x, y);

	public int2 size => new int2(width, height);
}
