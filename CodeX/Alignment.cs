namespace CodeX;

/// <summary>
/// Nine-way alignment: a row (top, middle, bottom) and a column (left, center, right).
/// </summary>
public enum Alignment
{
	TopLeft,
	TopCenter,
	TopRight,
	MiddleLeft,
	MiddleCenter,
	MiddleRight,
	BottomLeft,
	BottomCenter,
	BottomRight
}
