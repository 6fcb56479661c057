/*
 * Prefixes a noparse tag carrying the string's length, e.g. "<b>" becomes "<noparse=3><b>"; null
 * stays null.
 */
namespace CodeX
{
    public static class StringParsingHelper
    {
        public static string SanitizeFormatTags(string str)
        {
            if (str == null) return null;
            return $"<noparse={str.Length}>" + str;
        }
    }
}
