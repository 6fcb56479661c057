/*
 * Container node for a size tag, either Relative (a fraction of the parent size) or Absolute.
 * Parse reads a leading run of digits and dots as the number and treats the trimmed remainder as
 * the unit.
 */
using System;
using System.Globalization;

namespace CodeX
{
    public class StringSizeNode : StringContainerNode
    {
        public float Size;
        public Mode SizeMode;

        public StringSizeNode(float size, Mode sizeMode, int startIndex, StringContainerNode parent) : base(startIndex, parent)
        {
            Size = size;
            SizeMode = sizeMode;
        }

        public enum Mode
        {
            Relative,
            Absolute
        }

        public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
        {
            return new StringSizeNode(Size, SizeMode, startIndex, parent);
        }

        /// <summary>
        /// Relative sizes print as percentages, e.g. 0.5 gives "Size: 50.00%".
        /// </summary>
        public override string ToString()
        {
            switch (SizeMode)
            {
                case Mode.Relative:
                    return $"Size: {Size * 100:F2}%";

                default:
                    return $"Size: {Size} px";
            }
        }

        /// <summary>
        /// Examples: "150%" gives Relative 1.5; "12" or "12em" give Absolute 1.2; "50 %" also works
        /// since the unit is trimmed and compared case-insensitively. "-5" gives null because '-'
        /// stops the number at once, "1.2.3" fails float parsing, and "12px" has an unknown unit.
        /// </summary>
        public static StringSizeNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
        {
            if (parameter.IsEmpty)
                return null;

            int i = 0;
            for (; i < parameter.Length; ++i)
            {
                var c = parameter[i];
                if (!char.IsDigit(c) && c != '.')
                    break;
            }

            if (i == 0)
                return null;


            var number = parameter.Slice(0, i);
            var unit = parameter.Slice(i).Trim();

            if (!float.TryParse(number.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                return null;

            if (unit.Equals("%".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
                return new StringSizeNode(value * 0.01f, Mode.Relative, startIndex, parent);

            // An empty unit counts as em, and em values are scaled by 0.1, e.g. 10em gives an
            // absolute size of 1.0.
            if (unit.IsEmpty || unit.Equals("em".AsSpan(), StringComparison.InvariantCultureIgnoreCase))
                return new StringSizeNode(value * 0.1f, Mode.Absolute, startIndex, parent);

            return null;
        }
    }
}
