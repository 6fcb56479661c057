/*
 * A string node whose character filter swaps every character in its span for one fixed Character,
 * while control characters such as newlines pass through unchanged.
 */
using BaseX;

namespace CodeX;

public class CharSubstitutionNode : StringContainerNode, ICharacterFilter
{
	public char Character;

	public CharSubstitutionNode(char character, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		Character = character;
	}

	public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
	{
		return new CharSubstitutionNode(Character, startIndex, parent);
	}

	public char FilterCharacter(char ch, int index)
	{
		if (char.IsControl(ch))
		{
			return ch;
		}
		return Character;
	}
}
