// Replacement of Graph3D.Vrml's VrmlParser (no package serves it): reads the VRML97 node
// statements (DEF/USE, Group, Transform, Shape, IndexedFaceSet, Coordinate; other nodes are
// parsed and kept as plain BaseNodes) into the scene's root group. PROTOs are refused.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Graph3D.Vrml.Nodes;
using Graph3D.Vrml.Nodes.Geometry;
using Graph3D.Vrml.Nodes.Grouping;
using Graph3D.Vrml.Tokenizer;

namespace Graph3D.Vrml.Parser
{
    public class VrmlParser
    {
        private readonly Vrml97Tokenizer tokenizer;
        private readonly Dictionary<string, BaseNode> definitions = new Dictionary<string, BaseNode>();

        public VrmlParser(Vrml97Tokenizer tokenizer)
        {
            this.tokenizer = tokenizer;
        }

        public void Parse(VrmlScene scene)
        {
            while (tokenizer.Peek() != null)
            {
                if (tokenizer.Peek() == "ROUTE")
                {
                    // ROUTE from.field TO to.field: events don't matter for static geometry.
                    for (int i = 0; i < 4; i++)
                        Next();
                    continue;
                }
                var node = ParseNodeStatement();
                if (node != null)
                    scene.Root.Children.Values.Add(node);
            }
        }

        private string Next()
        {
            return tokenizer.Next() ?? throw new InvalidDataException("Unexpected end of VRML file");
        }

        private BaseNode ParseNodeStatement()
        {
            var token = Next();
            switch (token)
            {
                case "NULL":
                    return null;
                case "USE":
                    var used = Next();
                    return definitions.TryGetValue(used, out var node) ? node : throw new InvalidDataException("VRML node used before DEF: " + used);
                case "DEF":
                    var name = Next();
                    return definitions[name] = ParseNode(Next());
                default:
                    return ParseNode(token);
            }
        }

        private BaseNode ParseNode(string type)
        {
            if (type == "PROTO" || type == "EXTERNPROTO")
                throw new NotSupportedException("VRML prototypes aren't supported");
            if (Next() != "{")
                throw new InvalidDataException("Expected { after VRML node type " + type);

            BaseNode node = type switch
            {
                "Group" => new GroupNode(),
                "Transform" => new TransformNode(),
                "Shape" => new ShapeNode(),
                "IndexedFaceSet" => new IndexedFaceSetNode(),
                "Coordinate" => new CoordinateNode(),
                _ => new BaseNode(),
            };

            while (tokenizer.Peek() != "}")
            {
                var field = Next();
                if (field == "ROUTE")
                {
                    for (int i = 0; i < 3; i++)
                        Next();
                    continue;
                }
                node.SetField(field, ParseValue());
            }
            Next();
            return node;
        }

        // A field value is a bracketed list, a run of scalars, or a single node statement.
        private List<object> ParseValue()
        {
            var values = new List<object>();
            var token = tokenizer.Peek() ?? throw new InvalidDataException("Unexpected end of VRML file");
            if (token == "[")
            {
                Next();
                while (tokenizer.Peek() != "]")
                {
                    if (TryScalar(tokenizer.Peek() ?? throw new InvalidDataException("Unexpected end of VRML file"), out var scalar))
                    {
                        Next();
                        values.Add(scalar);
                    }
                    else
                        values.Add(ParseNodeStatement());
                }
                Next();
            }
            else if (TryScalar(token, out _))
            {
                while (tokenizer.Peek() != null && TryScalar(tokenizer.Peek(), out var scalar))
                {
                    Next();
                    values.Add(scalar);
                }
            }
            else
                values.Add(ParseNodeStatement());
            return values;
        }

        private static bool TryScalar(string token, out object value)
        {
            value = null;
            if (token.StartsWith('"'))
                value = token.Substring(1);
            else if (token == "TRUE" || token == "FALSE")
                value = token == "TRUE";
            else if (token.StartsWith("0x") || token.StartsWith("0X"))
                value = (double)Convert.ToInt64(token.Substring(2), 16);
            else if (double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out var number))
                value = number;
            return value != null;
        }
    }
}
