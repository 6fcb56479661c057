/*
 * Marks a span bold, italic, underlined or struck through; the parser creates it for tags b, i, u
 * and s, and Clone keeps the type when the span is reopened.
 */
namespace CodeX
{
	public class StringFormatNode : StringContainerNode
	{
		public enum FormatType
		{
			Bold,
			Italics,
			Underline,
			Strikethrough,
		}

		public readonly FormatType Type;

		public StringFormatNode(int startIndex, FormatType type, StringContainerNode parent) : base(startIndex, parent)
		{
			Type = type;
		}

		public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
		{
			return new StringFormatNode(startIndex, Type, parent);
		}

		public override string ToString() { return Type.ToString(); }
	}
}
