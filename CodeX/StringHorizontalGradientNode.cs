/*
 * A container node that holds a list of colours spread across its span. Sample interpolates
 * between them. Parse reads comma-separated hex colours, and a single bad entry rejects the whole
 * tag.
 */
using System;
using System.Collections.Generic;

using BaseX;

namespace CodeX;

public class StringHorizontalGradientNode : StringContainerNode
{
	private List<color> colors;

	/// <summary>
	/// Position 0..1 maps across Count-1 steps; e.g. with 3 colours, 0.75 gives 1.5, so halfway
	/// between colours 1 and 2. At 1.0 the last colour is used.
	/// </summary>
	public color Sample(float normalizedPosition)
	{
		float scaledPosition = (colors.Count - 1) * normalizedPosition;
		// The clamp keeps indices in range, but the factor is not clamped. At 1.2 with 3 colours,
		// scaled is 2.4 and both indices are 2, giving the last colour. Below 0 the factor goes
		// negative and LerpUnclamped extrapolates. With a single colour the result is always that
		// colour.
		int i = MathX.Clamp((int)scaledPosition, 0, colors.Count - 1);
		int nextIndex = MathX.Min(i + 1, colors.Count - 1);
		float factor = scaledPosition - i;
		color a = colors[i];
		color b = colors[nextIndex];
		return MathX.LerpUnclamped(ref a, ref b, factor);
	}

	public StringHorizontalGradientNode(List<color> colors, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		this.colors = colors;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		// The same list instance is passed on, so clones share their colours with this node.
		return new StringHorizontalGradientNode(colors, startIndex, parent);
	}

	public static new StringHorizontalGradientNode Parse(ReadOnlySpan<char> parameters, int startIndex, StringContainerNode parent)
	{
		if (parameters.Length == 0)
		{
			return null;
		}
		List<color> parsedColors = new List<color>();
		while (parameters.Length > 0)
		{
			// Every entry must start with '#'.
			if (parameters[0] != '#')
			{
				return null;
			}
			int commaIndex = parameters.IndexOf(',');
			// For "#f00,#00f", the first pass parses "#f00" and the second parses "#00f".
			// commaIndex cannot be 0 here because the first character is '#'.
			if (color.FromHexCode((commaIndex > 0) ? parameters.Slice(0, commaIndex) : parameters, out var parsedColor, out bool _, 1f))
			{
				parsedColors.Add(parsedColor);
			}
			else
			{
				return null;
			}
			// No comma means this was the last entry; a trailing comma empties the span and also
			// ends the loop.
			if (commaIndex < 0)
			{
				break;
			}
			parameters = parameters.Slice(commaIndex + 1);
		}
		if (parsedColors.Count == 0)
		{
			return null;
		}
		return new StringHorizontalGradientNode(parsedColors, startIndex, parent);
	}
}
