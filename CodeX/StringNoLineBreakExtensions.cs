using BaseX;

namespace CodeX;

/// <summary>
/// Reports whether any ancestor below the root is a no-line-break node.
/// </summary>
public static class StringNoLineBreakExtensions
{
	public static bool DisableLineBreaking(this StringNode node)
	{
		if (node is StringRenderTree)
		{
			return false;
		}
		if (node is StringNoLineBreakNode)
		{
			return true;
		}
		return node.Parent.DisableLineBreaking();
	}
}
