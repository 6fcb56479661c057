// Replacement of Jeffijoe.MessageFormat's MessageFormatter: a small hand-written ICU message formatter (arguments, plural, select, apostrophe quoting); no package.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Jeffijoe.MessageFormat
{
    /// <summary>
    /// Formats ICU message patterns: <c>{name}</c>, <c>{name, plural, [offset:N] =N {..} one {..} other {..}}</c> with
    /// <c>#</c> for the number, <c>{name, select, key {..} other {..}}</c>, <c>{name, number[, integer|percent]}</c>,
    /// nested to any depth. Quoting as ICU: <c>''</c> is an apostrophe, and an apostrophe before <c>{</c>, <c>}</c>
    /// (or <c>#</c> inside a plural) starts literal text up to the next single apostrophe.
    /// </summary>
    public class MessageFormatter
    {
        private readonly bool useCache;
        private readonly ConcurrentDictionary<string, List<Part>> cache = new ConcurrentDictionary<string, List<Part>>();
        private readonly CultureInfo culture;
        private readonly string language;

        /// <param name="useCache">Keeps each parsed pattern for the next call with the same text.</param>
        /// <param name="locale">Locale code (e.g. "en", "pt-BR") whose plural rules and number formatting are used.</param>
        public MessageFormatter(bool useCache = true, string locale = "en")
        {
            this.useCache = useCache;
            Locale = locale ?? "en";
            language = Locale.Replace('_', '-').ToLowerInvariant();
            try
            {
                culture = CultureInfo.GetCultureInfo(Locale);
            }
            catch (CultureNotFoundException)
            {
                culture = CultureInfo.InvariantCulture;
            }
        }

        public string Locale { get; private set; }

        /// <param name="pattern">The ICU message pattern.</param>
        /// <param name="args">Argument values by name; may be null for a pattern without arguments.</param>
        /// <param name="ignoreMissingArguments">When true an argument absent from args formats as null (empty text, the
        /// "other" case of a select or plural); when false it throws a KeyNotFoundException.</param>
        public string FormatMessage(string pattern, IDictionary<string, object> args, bool ignoreMissingArguments = true)
        {
            List<Part> parts;
            if (!useCache || !cache.TryGetValue(pattern, out parts))
            {
                int pos = 0;
                parts = Parse(pattern, ref pos, false, false);
                if (useCache)
                    cache.TryAdd(pattern, parts);
            }
            var result = new StringBuilder();
            Format(parts, args, ignoreMissingArguments, null, result);
            return result.ToString();
        }

        private enum PartKind { Text, Number, Argument }

        private sealed class Part
        {
            public PartKind Kind;
            public string Text;
            public string Name;
            public string Type;
            public string Style;
            public int Offset;
            public List<KeyValuePair<string, List<Part>>> Options;
        }

        #region PARSING
        /// <summary>Parses a message up to the end of the pattern, or up to its closing '}' when nested.</summary>
        private static List<Part> Parse(string pattern, ref int pos, bool nested, bool inPlural)
        {
            var parts = new List<Part>();
            var text = new StringBuilder();
            while (pos < pattern.Length)
            {
                char c = pattern[pos];
                if (c == '\'')
                {
                    char next = pos + 1 < pattern.Length ? pattern[pos + 1] : '\0';
                    if (next == '\'')
                    {
                        text.Append('\'');
                        pos += 2;
                    }
                    else if (next == '{' || next == '}' || (next == '#' && inPlural))
                    {
                        // Quoted literal text up to the next single apostrophe (or the end of the pattern).
                        pos++;
                        while (pos < pattern.Length)
                        {
                            if (pattern[pos] == '\'')
                            {
                                if (pos + 1 < pattern.Length && pattern[pos + 1] == '\'')
                                {
                                    text.Append('\'');
                                    pos += 2;
                                    continue;
                                }
                                pos++;
                                break;
                            }
                            text.Append(pattern[pos++]);
                        }
                    }
                    else
                    {
                        text.Append('\'');
                        pos++;
                    }
                }
                else if (c == '{')
                {
                    Flush(parts, text);
                    parts.Add(ParseArgument(pattern, ref pos));
                }
                else if (c == '}')
                {
                    if (!nested)
                        throw new FormatException("Unmatched '}' at " + pos + " in message: " + pattern);
                    Flush(parts, text);
                    return parts;
                }
                else if (c == '#' && inPlural)
                {
                    Flush(parts, text);
                    parts.Add(new Part { Kind = PartKind.Number });
                    pos++;
                }
                else
                {
                    text.Append(c);
                    pos++;
                }
            }
            if (nested)
                throw new FormatException("Unclosed '{' in message: " + pattern);
            Flush(parts, text);
            return parts;
        }

        private static void Flush(List<Part> parts, StringBuilder text)
        {
            if (text.Length == 0)
                return;
            parts.Add(new Part { Kind = PartKind.Text, Text = text.ToString() });
            text.Clear();
        }

        /// <summary>Parses "{name[, type[, style]]}" with pos on the '{'; leaves pos after the closing '}'.</summary>
        private static Part ParseArgument(string pattern, ref int pos)
        {
            pos++;
            var part = new Part { Kind = PartKind.Argument, Name = ReadWord(pattern, ref pos) };
            if (part.Name.Length == 0)
                throw new FormatException("Argument without a name at " + pos + " in message: " + pattern);
            if (Take(pattern, ref pos, ','))
            {
                part.Type = ReadWord(pattern, ref pos).ToLowerInvariant();
                if (Take(pattern, ref pos, ','))
                {
                    if (part.Type == "plural" || part.Type == "select")
                        ParseOptions(pattern, ref pos, part);
                    else
                        part.Style = ReadStyle(pattern, ref pos);
                }
                else if (part.Type == "plural" || part.Type == "select")
                    throw new FormatException("The " + part.Type + " of '" + part.Name + "' has no cases in message: " + pattern);
            }
            if (!Take(pattern, ref pos, '}'))
                throw new FormatException("Expected '}' at " + pos + " in message: " + pattern);
            return part;
        }

        /// <summary>Reads "[offset:N] selector {message} ..." up to, not past, the closing '}'.</summary>
        private static void ParseOptions(string pattern, ref int pos, Part part)
        {
            bool plural = part.Type == "plural";
            part.Options = new List<KeyValuePair<string, List<Part>>>();
            SkipSpace(pattern, ref pos);
            if (plural && string.CompareOrdinal(pattern, pos, "offset:", 0, 7) == 0)
            {
                pos += 7;
                SkipSpace(pattern, ref pos);
                int start = pos;
                while (pos < pattern.Length && char.IsDigit(pattern[pos]))
                    pos++;
                part.Offset = int.Parse(pattern.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            while (true)
            {
                SkipSpace(pattern, ref pos);
                if (pos >= pattern.Length || pattern[pos] == '}')
                    break;
                string selector = ReadWord(pattern, ref pos);
                if (selector.Length == 0 || !Take(pattern, ref pos, '{'))
                    throw new FormatException("Expected a case and '{' at " + pos + " in message: " + pattern);
                var message = Parse(pattern, ref pos, true, plural);
                pos++;
                part.Options.Add(new KeyValuePair<string, List<Part>>(selector, message));
            }
        }

        /// <summary>Reads the style of a simple typed argument, up to the '}' that closes the argument.</summary>
        private static string ReadStyle(string pattern, ref int pos)
        {
            int start = pos, depth = 0;
            for (; pos < pattern.Length; pos++)
            {
                if (pattern[pos] == '{')
                    depth++;
                else if (pattern[pos] == '}' && depth-- == 0)
                    break;
            }
            return pattern.Substring(start, pos - start).Trim();
        }

        private static string ReadWord(string pattern, ref int pos)
        {
            SkipSpace(pattern, ref pos);
            int start = pos;
            while (pos < pattern.Length && !char.IsWhiteSpace(pattern[pos]) && pattern[pos] != ',' && pattern[pos] != '{' && pattern[pos] != '}')
                pos++;
            return pattern.Substring(start, pos - start);
        }

        private static bool Take(string pattern, ref int pos, char c)
        {
            SkipSpace(pattern, ref pos);
            if (pos < pattern.Length && pattern[pos] == c)
            {
                pos++;
                return true;
            }
            return false;
        }

        private static void SkipSpace(string pattern, ref int pos)
        {
            while (pos < pattern.Length && char.IsWhiteSpace(pattern[pos]))
                pos++;
        }
        #endregion

        #region FORMATTING
        /// <param name="number">The number '#' stands for: the enclosing plural's value less its offset (null, printed as
        /// nothing, for a missing value).</param>
        private void Format(List<Part> parts, IDictionary<string, object> args, bool ignoreMissing, decimal? number, StringBuilder result)
        {
            foreach (var part in parts)
            {
                switch (part.Kind)
                {
                    case PartKind.Text:
                        result.Append(part.Text);
                        break;
                    case PartKind.Number:
                        result.Append(number?.ToString(culture));
                        break;
                    default:
                        object value = null;
                        if ((args == null || !args.TryGetValue(part.Name, out value)) && !ignoreMissing)
                            throw new KeyNotFoundException("The message argument '" + part.Name + "' was not given");
                        FormatArgument(part, value, args, ignoreMissing, result);
                        break;
                }
            }
        }

        private void FormatArgument(Part part, object value, IDictionary<string, object> args, bool ignoreMissing, StringBuilder result)
        {
            if (part.Type == "select")
            {
                string key = value == null ? "other" : Convert.ToString(value, CultureInfo.InvariantCulture);
                Format(FindOption(part, key) ?? Other(part), args, ignoreMissing, null, result);
            }
            else if (part.Type == "plural")
            {
                List<Part> message = null;
                decimal? number = null;
                if (value != null)
                {
                    // An explicit =N case matches the value itself; the keyword cases match the value less the offset.
                    decimal n = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    number = n - part.Offset;
                    foreach (var option in part.Options)
                        if (message == null && option.Key.StartsWith("=") && decimal.TryParse(option.Key.Substring(1), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal exact) && exact == n)
                            message = option.Value;
                    message = message ?? FindOption(part, PluralCategory(number.Value));
                }
                Format(message ?? Other(part), args, ignoreMissing, number, result);
            }
            else if (part.Type == "number" && value != null)
            {
                double n = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                string format = part.Style == "integer" ? "#,##0" : part.Style == "percent" ? "#,##0%" : "#,##0.###";
                result.Append(n.ToString(format, culture));
            }
            else if (value is IFormattable formattable)
                result.Append(formattable.ToString(null, culture));
            else if (value != null)
                result.Append(value);
        }

        private static List<Part> FindOption(Part part, string key)
        {
            foreach (var option in part.Options)
                if (option.Key == key)
                    return option.Value;
            return null;
        }

        private static List<Part> Other(Part part)
        {
            return FindOption(part, "other") ?? throw new FormatException("The " + part.Type + " of '" + part.Name + "' has no 'other' case");
        }

        /// <summary>
        /// The CLDR cardinal plural category of a number for the formatter's language, for a few common rule sets;
        /// other languages use the English rule (one for 1 without visible fraction digits).
        /// </summary>
        private string PluralCategory(decimal n)
        {
            n = Math.Abs(n);
            long i = (long)decimal.Truncate(n);
            // v: count of visible fraction digits, as the number prints ("1.50" has two).
            string s = n.ToString(CultureInfo.InvariantCulture);
            int dot = s.IndexOf('.');
            int v = dot < 0 ? 0 : s.Length - dot - 1;
            long i10 = i % 10, i100 = i % 100;
            string lang = language.Split('-')[0];
            switch (lang)
            {
                case "ja": case "zh": case "ko": case "th": case "vi": case "id": case "ms":
                    return "other";
                case "fr":
                    return i == 0 || i == 1 ? "one" : "other";
                case "pt":
                    if (language.StartsWith("pt-pt"))
                        goto default;
                    return i == 0 || i == 1 ? "one" : "other";
                case "ru": case "uk": case "be":
                    if (v != 0) return "other";
                    if (i10 == 1 && i100 != 11) return "one";
                    if (i10 >= 2 && i10 <= 4 && (i100 < 12 || i100 > 14)) return "few";
                    return "many";
                case "pl":
                    if (v != 0) return "other";
                    if (i == 1) return "one";
                    if (i10 >= 2 && i10 <= 4 && (i100 < 12 || i100 > 14)) return "few";
                    return "many";
                case "cs": case "sk":
                    if (v != 0) return "many";
                    if (i == 1) return "one";
                    return i >= 2 && i <= 4 ? "few" : "other";
                default:
                    return i == 1 && v == 0 ? "one" : "other";
            }
        }
        #endregion
    }
}
