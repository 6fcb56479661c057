/*
 * Extension methods map each of the nine Alignment values to its column (left, center, right) or
 * its row (top, middle, bottom) for text layout. The two methods are independent and can be called
 * in any order.
 */
using System;
using BaseX;

namespace CodeX
{
    /// <summary>
    /// Splits a nine-way alignment into its horizontal and vertical text parts.
    /// </summary>
    public static class TextRenderHelper
    {
        /// <summary>
        /// Picks the column, so MiddleRight gives Right. Any value outside the nine named cases
        /// throws.
        /// </summary>
        public static TextHorizontalAlignment GetHorizontalText(this Alignment align)
        {
            switch (align)
            {
                case Alignment.TopLeft:
                case Alignment.MiddleLeft:
                case Alignment.BottomLeft:
                    return TextHorizontalAlignment.Left;
                case Alignment.TopCenter:
                case Alignment.MiddleCenter:
                case Alignment.BottomCenter:
                    return TextHorizontalAlignment.Center;
                case Alignment.TopRight:
                case Alignment.MiddleRight:
                case Alignment.BottomRight:
                    return TextHorizontalAlignment.Right;
                default:
                    throw new Exception("Invalid Alignment: " + align.ToString());
            }
        }

        /// <summary>
        /// Picks the row, so MiddleRight gives Middle. Unnamed values, such as a cast integer,
        /// throw.
        /// </summary>
        public static TextVerticalAlignment GetVerticalText(this Alignment align)
        {
            switch (align)
            {
                case Alignment.BottomLeft:
                case Alignment.BottomCenter:
                case Alignment.BottomRight:
                    return TextVerticalAlignment.Bottom;
                case Alignment.MiddleLeft:
                case Alignment.MiddleCenter:
                case Alignment.MiddleRight:
                    return TextVerticalAlignment.Middle;
                case Alignment.TopLeft:
                case Alignment.TopCenter:
                case Alignment.TopRight:
                    return TextVerticalAlignment.Top;
                default:
                    throw new Exception("Invalid Alignment: " + align.ToString());
            }
        }
    }
}
