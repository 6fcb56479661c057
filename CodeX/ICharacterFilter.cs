namespace CodeX;

/// <summary>
/// A node that changes the characters inside it before they are shaped; index is the position in
/// the root string.
/// </summary>
public interface ICharacterFilter
{
	char FilterCharacter(char ch, int index);
}
