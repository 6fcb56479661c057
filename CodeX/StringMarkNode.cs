using System;

using BaseX;

namespace CodeX;

/// <summary>
/// A container node that marks its span with a colour. Parse accepts only a parameter starting with
/// '#' that FromHexCode can read, and returns null otherwise.
/// </summary>
public class StringMarkNode : StringContainerNode
{
	public color MarkColor;

	public StringMarkNode(color markColor, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		MarkColor = markColor;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringMarkNode(MarkColor, startIndex, parent);
	}

	public static new StringMarkNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
	{
		if (parameter.Length == 0)
		{
			return null;
		}
		if (parameter[0] == '#' && color.FromHexCode(parameter, out var parsedColor, 0.25f))
		{
			return new StringMarkNode(parsedColor, startIndex, parent);
		}
		return null;
	}
}
