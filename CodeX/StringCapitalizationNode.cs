/*
 * Changes letter case as a character filter, and in SmallCaps mode also acts as a size filter.
 */
using System;

using BaseX;

namespace CodeX;

public class StringCapitalizationNode : StringContainerNode, ICharacterFilter, ISizeFilter
{
	public CapitalizationMode Mode;

	public StringCapitalizationNode(CapitalizationMode mode, int startIndex, StringContainerNode node)
		: base(startIndex, node)
	{
		Mode = mode;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new StringCapitalizationNode(Mode, startIndex, parent);
	}

	public char FilterCharacter(char ch, int index)
	{
		return Mode switch
		{
			CapitalizationMode.Lowercase => char.ToLowerInvariant(ch), 
			CapitalizationMode.Uppercase => char.ToUpperInvariant(ch), 
			CapitalizationMode.SmallCaps => char.ToUpperInvariant(ch), 
			_ => ch, 
		};
	}

	public float FilterSize(float size, int index)
	{
		// SmallCaps uppercases every letter but shrinks those that were lowercase in the root's
		// unfiltered string. At size 20, "a" renders as an uppercase letter at 15, while "A" stays
		// at 20.
		if (Mode == CapitalizationMode.SmallCaps && char.IsLower(base.Root.String[index]))
		{
			return size * 0.75f;
		}
		return size;
	}
}
