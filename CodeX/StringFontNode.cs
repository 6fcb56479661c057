/*
 * Represents a font tag that selects a font set by name or by index, and finds the font set that
 * applies to any node. The parser calls ResolveFont right after Parse. GetFontSet then walks up
 * the parents to the first resolved font node or to the tree.
 */
using System;
using BaseX;

namespace CodeX
{
	public class StringFontNode : StringContainerNode
	{
		public string FontName { get; private set; }
		/// <summary>
		/// Stays -1 for nodes built from a name; Clone and ResolveFont check FontName first.
		/// </summary>
		public int FontIndex { get; private set; } = -1;

		public FontSet FontSet { get; private set; }

		public StringFontNode(string fontName, int startIndex, StringContainerNode parent) : base(startIndex, parent)
		{
			FontName = fontName;
		}

		public StringFontNode(int fontIndex, int startIndex, StringContainerNode parent) : base(startIndex, parent)
		{
			FontIndex = fontIndex;
		}

		public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
		{
			if (FontName != null)
				return new StringFontNode(FontName, startIndex, parent);
			else
				return new StringFontNode(FontIndex, startIndex, parent);
		}

		public void ResolveFont()
		{
			if (FontName != null)
				FontSet = Root.GetFontSet(FontName);
			else
				FontSet = Root.GetFontSet(FontIndex);
		}

		public static StringFontNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
		{
			parameter = RemoveParameterQuotes(parameter, out bool isName);
			if (isName)
			{
				return new StringFontNode(parameter.ToString(), startIndex, parent);
			}
			else if (CharSpanParser.TryParseInteger(parameter, out int index))
			{
				return new StringFontNode(index, startIndex, parent);
			}
			else
			{
				return null;
			}
		}
	}

	public static class StringFontExtensions
	{
		public static FontSet GetFontSet(this StringNode node, bool spriteFontSet = false)
		{
			switch (node)
			{
				case StringRenderTree tree:
				{
					if (spriteFontSet)
						return tree.MainSpriteFontSet;
					return tree.MainFontSet;
				}
				case StringFontNode font:
				{
					if (font.FontSet != null)
						return font.FontSet;
					// A font node left unresolved, such as one with an unknown name or an
					// out-of-range index, defers to its parent.
					break;
				}
				case StringGlyphNode sprite:
				{
					// The flag only matters if the walk reaches the tree; a resolved font node
					// above the sprite still wins over MainSpriteFontSet.
					if (sprite.IsNamedSprite)
						spriteFontSet = true;
					break;
				}
			}

			return node.Parent.GetFontSet(spriteFontSet);
		}
	}
}
