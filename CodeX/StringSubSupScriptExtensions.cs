using BaseX;

namespace CodeX;

public static class StringSubSupScriptExtensions
{
	public static void AdjustSizeAndBaseline(this StringNode node, ref float size, ref float baseLine)
	{
		// The recursion reaches the root first, so script nodes are applied from the outermost
		// inwards.
		if (node.Parent != null)
		{
			node.Parent.AdjustSizeAndBaseline(ref size, ref baseLine);
		}
		if (node is StringScriptModeNode stringScriptModeNode)
		{
			// At size 20, a superscript moves the baseline by -10 and halves the size to 10; a
			// subscript nested inside then adds 2 and halves the size to 5. The size is halved for
			// every Mode value, including ones this switch skips.
			switch (stringScriptModeNode.Mode)
			{
			case TextScriptMode.Superscript:
				baseLine -= size * 0.5f;
				break;
			case TextScriptMode.Subscript:
				baseLine += size * 0.2f;
				break;
			}
			size *= 0.5f;
		}
	}
}
