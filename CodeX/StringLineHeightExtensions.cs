using BaseX;

namespace CodeX;

/// <summary>
/// Resolves line height from the nearest line-height node up the parent chain, or from the root
/// tree's LineHeight otherwise.
/// </summary>
public static class StringLineHeightExtensions
{
	public static float GetLineHeight(this StringNode node)
	{
		if (node is StringRenderTree stringRenderTree)
		{
			return stringRenderTree.LineHeight;
		}
		if (node is StringLineHeightNode stringLineHeightNode)
		{
			return stringLineHeightNode.Height;
		}
		return node.Parent.GetLineHeight();
	}
}
