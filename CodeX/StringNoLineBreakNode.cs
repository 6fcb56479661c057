namespace CodeX;

/// <summary>
/// nobr tag: lines are not broken inside it.
/// </summary>
public class StringNoLineBreakNode : StringContainerNode
{
	public StringNoLineBreakNode(int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringNoLineBreakNode(startIndex, parent);
	}
}
