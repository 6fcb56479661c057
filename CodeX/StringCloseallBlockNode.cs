namespace CodeX;

/// <summary>
/// closeallblock tag: a closeall tag inside it closes the tags opened after it and no further.
/// </summary>
public class StringCloseallBlockNode : StringContainerNode
{
	public StringCloseallBlockNode(int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringCloseallBlockNode(startIndex, parent);
	}
}
