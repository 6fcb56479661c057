// Replacement of Graph3D.Vrml's Vrml97Tokenizer (no package serves it): splits VRML97 text into
// words, quoted strings (kept with their opening quote) and the brackets { } [ ]; commas,
// whitespace and # comments separate tokens.
using System;
using System.IO;
using System.Text;

namespace Graph3D.Vrml.Tokenizer
{
    public class Vrml97Tokenizer : IDisposable
    {
        private readonly TextReader reader;
        private string peeked;

        public Vrml97Tokenizer(Stream stream)
        {
            reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true);
        }

        internal string Peek()
        {
            return peeked ??= Read();
        }

        internal string Next()
        {
            var token = Peek();
            peeked = null;
            return token;
        }

        private string Read()
        {
            int c;
            while (true)
            {
                c = reader.Read();
                if (c < 0)
                    return null;
                if (c == '#')
                {
                    while (c >= 0 && c != '\n' && c != '\r')
                        c = reader.Read();
                    continue;
                }
                if (!char.IsWhiteSpace((char)c) && c != ',')
                    break;
            }

            if (c == '{' || c == '}' || c == '[' || c == ']')
                return ((char)c).ToString();

            var token = new StringBuilder();
            if (c == '"')
            {
                token.Append('"');
                while ((c = reader.Read()) != '"')
                {
                    if (c < 0)
                        throw new InvalidDataException("Unterminated string in VRML file");
                    if (c == '\\')
                        c = reader.Read();
                    token.Append((char)c);
                }
                return token.ToString();
            }

            token.Append((char)c);
            while ((c = reader.Peek()) >= 0 && !char.IsWhiteSpace((char)c) && c != ',' && c != '#' && c != '"' &&
                   c != '{' && c != '}' && c != '[' && c != ']')
                token.Append((char)reader.Read());
            return token.ToString();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
