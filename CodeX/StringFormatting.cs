namespace CodeX;

/// <summary>
/// The format tags in force on a node.
/// </summary>
public struct StringFormatting
{
	public bool bold;

	public bool italics;

	public bool underline;

	public bool strikethrough;
}
