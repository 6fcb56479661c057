using BaseX;

namespace CodeX;

/// <summary>
/// A container node that puts its span into a script Mode; AdjustSizeAndBaseline reads the Mode to
/// shrink and shift glyphs.
/// </summary>
public class StringScriptModeNode : StringContainerNode
{
	public TextScriptMode Mode;

	public StringScriptModeNode(TextScriptMode mode, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		Mode = mode;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringScriptModeNode(Mode, startIndex, parent);
	}
}
