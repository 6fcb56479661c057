/*
 * Helpers that pull ';'-separated fields out of bracketed text and render the low bits of a number
 * as a string.
 */
using System.Text;

namespace BaseX
{
    public static class PrimitivesUtility
    {
        /// <summary>
        /// Takes the text between the first '[' and the first ']'. For example, "[1;2;3]" with
        /// requiredCount 3 gives "1", "2", "3" without trimming. Returns null on blank input, a
        /// missing bracket or the wrong count.
        /// </summary>
        public static string[] ExtractElements(string s, int requiredCount)
        {
            if (string.IsNullOrWhiteSpace(s)) return null;

            int l = s.IndexOf('[');
            int r = s.IndexOf(']');

            if (l < 0 || r < 0) return null;

            s = s.Substring(l + 1, r - l - 1);
            string[] elements = s.Split(';');
            
            if (elements.Length != requiredCount) return null;

            return elements;
        }

        /// <summary>
        /// Writes the lowest bits bits of value, most significant first: 5 with bits 4 gives
        /// "0101".
        /// </summary>
        public static string BitsToString(this ulong value, int bits, string one = "1", string zero = "0")
        {
            StringBuilder sb = new StringBuilder(bits);

            ulong mask = 1UL << (bits - 1);
            for (int i = 0; i < bits; i++)
            {
                sb.Append((value & mask) != 0 ? one : zero);
                mask >>= 1;
            }

            return sb.ToString();
        }
    }
}
