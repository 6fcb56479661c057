/*
 * Base of the parsed string render tree, in which every node records its parent container, the
 * StringRenderTree root and the character index where it starts. Only the root may use the
 * parameterless constructor; every other node takes its root from its parent. The helpers walk the
 * Parent chain to gather or find nodes of a given type.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace CodeX
{
    public abstract class StringNode
    {
        /// <summary>
        /// The container node containing the node
        /// </summary>
        public StringContainerNode Parent
        {
            get;
            private set;
        }

        /// <summary>
        /// The root of the node
        /// </summary>
        public StringRenderTree Root
        {
            get;
            private set;
        }

        /// <summary>
        /// Which character this node starts with
        /// </summary>
        public int StartIndex
        {
            get;
            private set;
        }

        /// <summary>
        /// The root is its own Root, has no parent and starts at index 0.
        /// </summary>
        public StringNode()
        {
            StringRenderTree root = this as StringRenderTree;
            if (root == null)
                throw new InvalidOperationException("Cannot use parameterless constructor unless the node is root");

            Parent = null;
            Root = root;
            StartIndex = 0;
        }

        /// <summary>
        /// A null parent throws here because parent.Root is read before the body runs.
        /// </summary>
        public StringNode(int startIndex, StringContainerNode parent) : this(startIndex, parent, parent.Root)
        {
        }

        public StringNode(int startIndex, StringContainerNode parent, StringRenderTree root)
        {
            Parent = parent;
            Root = root;
            StartIndex = startIndex;
        }

        public string GetRawString()
        {
            StringBuilder builder = new StringBuilder();
            GetRawString(builder);
            return builder.ToString();
        }

        /// <summary>
        /// Recurses before adding, so the outermost matching ancestor comes first and this node, if
        /// it matches, comes last; results are appended to the caller's list.
        /// </summary>
        public void GetParentNodes<T>(List<T> nodes) where T : class
        {
            Parent?.GetParentNodes(nodes);
            if (this is T cast) nodes.Add(cast);
        }

        /// <summary>
        /// Returns the nearest match, checking this node before its ancestors.
        /// </summary>
        public T GetParentNode<T>() where T : class
        {
            T self = this as T;
            if (self != null) return self;

            if (Parent != null)
                return Parent.GetParentNode<T>();

            return null;
        }
        public abstract void GetRawString(StringBuilder str);

        public static ReadOnlySpan<char> RemoveParameterQuotes(ReadOnlySpan<char> parameter) => RemoveParameterQuotes(parameter, out _);

        /// <summary>
        /// Strips one pair of enclosing double quotes only when something lies between them. For
        /// example, "abc" in quotes gives abc with removed true, while "" (two quote characters) or
        /// a lone quote is returned unchanged.
        /// </summary>
        public static ReadOnlySpan<char> RemoveParameterQuotes(ReadOnlySpan<char> parameter, out bool removed)
        {
            removed = false;

            if (parameter.Length == 0) return parameter;

            if (parameter[0] == '"' && parameter[parameter.Length - 1] == '"' && parameter.Length > 2)
            {
                parameter = parameter.Slice(1, parameter.Length - 2);
                removed = true;
            }

            return parameter;
        }
    }
}
