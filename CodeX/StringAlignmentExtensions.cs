using BaseX;

namespace CodeX;

/// <summary>
/// Finds the horizontal alignment for a node by walking up its parents. The nearest alignment node
/// wins and sets isOverride; otherwise the root tree's alignment is used and isOverride is false.
/// </summary>
public static class StringAlignmentExtensions
{
	public static TextHorizontalAlignment GetHorizontalAlignment(this StringNode node, out bool isOverride)
	{
		if (node is StringRenderTree stringRenderTree)
		{
			isOverride = false;
			return stringRenderTree.HorizontalAlignment;
		}
		if (node is StringAlignmentNode stringAlignmentNode)
		{
			isOverride = true;
			return stringAlignmentNode.Alignment;
		}
		return node.Parent.GetHorizontalAlignment(out isOverride);
	}
}
