/*
 * A container node that overrides line height for its span as a fraction of normal. Parse accepts
 * only an integer percentage with a trailing '%', so "150%" becomes 1.5, and anything else returns
 * null.
 */
using System;

using BaseX;

namespace CodeX;

public class StringLineHeightNode : StringContainerNode
{
	public float Height;

	public StringLineHeightNode(float height, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		Height = height;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringLineHeightNode(Height, startIndex, parent);
	}

	public static new StringLineHeightNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
	{
		if (parameter.Length == 0)
		{
			return null;
		}
		if (parameter[parameter.Length - 1] != '%')
		{
			return null;
		}
		parameter = parameter.Slice(0, parameter.Length - 1);
		if (BaseX.CharSpanParser.TryParseInteger(parameter, out var result))
		{
			return new StringLineHeightNode(result * 0.01f, startIndex, parent);
		}
		return null;
	}
}
