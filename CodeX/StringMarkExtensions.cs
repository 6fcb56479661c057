using BaseX;

namespace CodeX;

/// <summary>
/// Returns the colour of the nearest enclosing mark node, or null once the walk reaches the root
/// tree.
/// </summary>
public static class StringMarkExtensions
{
	public static color? GetMarkColor(this StringNode node)
	{
		if (node is StringRenderTree)
		{
			return null;
		}
		if (node is StringMarkNode stringMarkNode)
		{
			return stringMarkNode.MarkColor;
		}
		return node.Parent.GetMarkColor();
	}
}
