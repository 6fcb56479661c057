/*
 * Collects bold, italics, strikethrough and underline by walking from a node up through all of its
 * parents. Flags are OR-ed in, so any format node on the path sets its flag and nothing clears it.
 */
namespace CodeX
{
    public static class StringFormatExtensions
    {
        public static StringFormatting GetFontFormatting(this StringNode node)
        {
            // Starts from default, with every flag false.
            StringFormatting formatting = default;
            GetFontFormatting(node, ref formatting);
            return formatting;
        }

        public static void GetFontFormatting(this StringNode node, ref StringFormatting formatting)
        {
            const bool VALUE = true;

            if (node is StringFormatNode formatNode)
            {
                switch (formatNode.Type)
                {
                    case StringFormatNode.FormatType.Bold:
                        formatting.bold |= VALUE;
                        break;

                    case StringFormatNode.FormatType.Italics:
                        formatting.italics |= VALUE;
                        break;

                    case StringFormatNode.FormatType.Strikethrough:
                        formatting.strikethrough |= VALUE;
                        break;

                    case StringFormatNode.FormatType.Underline:
                        formatting.underline |= VALUE;
                        break;
                }
            }

            // Recursion stops at the node whose Parent is null, normally the root tree.
            if (node.Parent != null)
                GetFontFormatting(node.Parent, ref formatting);
        }
    }
}
