/*
 * Container node for a no-parse tag, which allows no nested nodes and no out-of-order splitting.
 * OpenClose mode comes from an empty parameter; Length mode carries a non-negative character
 * count.
 */
using System;

namespace CodeX
{
    public class StringNoParseNode : StringContainerNode
    {
        public Mode NoParseMode;
        public int NoParseLength;

        public StringNoParseNode(Mode noParseMode, int noParseLength, int startIndex, StringContainerNode parent) : base(startIndex, parent)
        {
            NoParseMode = noParseMode;
            NoParseLength = noParseLength;
        }

        public enum Mode
        {
            OpenClose,
            Length
        }

        /// <summary>
        /// Copies mode and length but takes the new start index and parent.
        /// </summary>
        public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
        {
            return new StringNoParseNode(NoParseMode, NoParseLength, startIndex, parent);
        }

        public override bool AllowOutOfOrderSplit => false;

        public override bool IsValidNestedNode(StringContainerNode node)
        {
            return false;
        }

        /// <summary>
        /// Examples: "" gives OpenClose with length 0, "12" gives Length 12, and "-3" or "abc" give
        /// null.
        /// </summary>
        public static StringNoParseNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
        {
            if (parameter.Length == 0)
                return new StringNoParseNode(StringNoParseNode.Mode.OpenClose, 0, startIndex, parent);

            if (int.TryParse(parameter.ToString(), out var length) && length >= 0)
                return new StringNoParseNode(StringNoParseNode.Mode.Length, length, startIndex, parent);

            return null;
        }
    }
}
