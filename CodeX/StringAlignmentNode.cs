/*
 * A container node that sets the horizontal alignment for its span; GetHorizontalAlignment picks
 * it up when walking up from descendants. Parse builds it from a tag parameter, and Clone copies
 * the alignment to a new position and parent.
 */
using System;

using BaseX;

namespace CodeX;

public class StringAlignmentNode : StringContainerNode
{
	public TextHorizontalAlignment Alignment;

	public StringAlignmentNode(TextHorizontalAlignment alignment, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		Alignment = alignment;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringAlignmentNode(Alignment, startIndex, parent);
	}

	public static new StringAlignmentNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
	{
		// Quotes are stripped first, then the parameter is compared case-insensitively against
		// left, right, center and justify, so "Center" and "CENTER" both match.
		parameter = StringNode.RemoveParameterQuotes(parameter);
		if (IsParameter(parameter, "left"))
		{
			return new StringAlignmentNode(TextHorizontalAlignment.Left, startIndex, parent);
		}
		if (IsParameter(parameter, "right"))
		{
			return new StringAlignmentNode(TextHorizontalAlignment.Right, startIndex, parent);
		}
		if (IsParameter(parameter, "center"))
		{
			return new StringAlignmentNode(TextHorizontalAlignment.Center, startIndex, parent);
		}
		if (IsParameter(parameter, "justify"))
		{
			return new StringAlignmentNode(TextHorizontalAlignment.Justify, startIndex, parent);
		}
		// Any other word rejects the tag by returning null.
		return null;
	}

	private static bool IsParameter(ReadOnlySpan<char> parameter, string name)
	{
		return parameter.Equals(name.AsSpan(), StringComparison.InvariantCultureIgnoreCase);
	}
}
