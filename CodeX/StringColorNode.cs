/*
 * Turns color and alpha tag parameters into nodes that store a color plus flags for which channels
 * they override, and works out the font color that applies to any node. Parse accepts a hex code,
 * or a named color when that fails. GetFontColor recurses up the parents to the StringRenderTree,
 * whose Color is the base; each color node met on the way back down adjusts alpha and then
 * replaces RGB, as its flags say.
 */
using System;
using System.Collections.Generic;
using BaseX;
using CodeX;

namespace CodeX
{
	public class StringColorNode : StringContainerNode
	{
		[Flags]
		public enum MixMode
		{
			Color = 1 << 0,
			Alpha = 1 << 1,
		}

		public color Color;
		public MixMode Mode;

		public StringColorNode(color color, MixMode mode, int startIndex, StringContainerNode parent) : base(startIndex, parent)
		{
			Color = color;
			Mode = mode;
		}

		public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
		{
			return new StringColorNode(Color, Mode, startIndex, parent);
		}

		private static readonly Dictionary<string, color> colors = new Dictionary<string, color>()
		{
			{ "clear", color.Clear },
			{ "white", color.White },
			{ "gray", color.Gray },
			{ "black", color.Black },
			{ "red", color.Red },
			{ "green", color.Green },
			{ "blue", color.Blue },
			{ "yellow", color.Yellow },
			{ "cyan", color.Cyan },
			{ "magenta", color.Magenta },
			{ "orange", color.Orange },
			{ "purple", color.Purple },
			{ "lime", color.Lime },
			{ "pink", color.Pink },
			{ "brown", color.Brown }
		};

		public static StringColorNode Parse(ReadOnlySpan<char> parameter, bool alphaOnly, int startIndex, StringContainerNode parent)
		{
			if (parameter.Length == 0)
				return null;

			if (parameter[0] == '#')
			{
				// Alpha tags accept only '#' followed by exactly two hex digits, e.g. '#80'; the
				// node's RGB stays zero, and GetFontColor ignores it because the mode is Alpha
				// only.
				if (alphaOnly)
				{
					parameter = parameter.Slice(1);

					if (parameter.Length != 2)
						return null;

					if (color32.TryParseHex(parameter, out byte alpha))
					{
						color32 color32 = new color32(0, 0, 0, alpha);
						return new StringColorNode(color32, MixMode.Alpha, startIndex, parent);
					}
				}
				else if (color.FromHexCode(parameter, out color parsedColor, out bool hasAlpha))
				{
					var mode = MixMode.Color;
					if (hasAlpha)
					{
						mode |= MixMode.Alpha;
					}
					return new StringColorNode(parsedColor, mode, startIndex, parent);
				}
			}

			// Reached for non-hex parameters and for hex codes that failed to parse. Lookup
			// lowercases the name, so 'RED' matches, and a named color always gets Color mode.
			parameter = RemoveParameterQuotes(parameter);
			if (colors.TryGetValue(parameter.ToString().ToLower(), out color customColor))
				return new StringColorNode(customColor, MixMode.Color, startIndex, parent);

			return null;
		}

		public override string ToString()
		{
			if (Mode == MixMode.Alpha)
				return $"Alpha: {Color.a * 100:F0} %";
			return "Color: " + Color.ToHexString();
		}
	}

	public static class StringColorExtensions
	{
		public static color GetFontColor(this StringNode node)
		{
			switch (node)
			{
				case StringRenderTree tree: return tree.Color;
				case StringColorNode colorNode:
				{
					// Alpha is applied before RGB, so a Color | Alpha node keeps the scaled alpha.
					// In Color-only mode this node's own alpha is ignored, e.g. red over an
					// inherited (0.2, 0.2, 0.2, 0.6) gives red at alpha 0.6.
					color parentColor = node.Parent.GetFontColor();
					if ((colorNode.Mode & StringColorNode.MixMode.Alpha) != 0)
					{
						parentColor = parentColor.MulA(colorNode.Color.a);
					}
					if ((colorNode.Mode & StringColorNode.MixMode.Color) != 0)
					{
						parentColor = new color(colorNode.Color.rgb, parentColor.a);
					}
					return parentColor;
				}
				case StringGlyphNode sprite:
				{
					color parentColor = node.Parent.GetFontColor();
					// A named sprite drops the inherited RGB, so only the inherited alpha carries
					// over.
					if (sprite.IsNamedSprite)
					{
						parentColor = new color(1.0f, parentColor.a);
					}
					return parentColor;
				}
				default: return node.Parent.GetFontColor();
			}
		}
	}
}
