/*
 * Resolves a node's effective font size by walking up the tree. The root gives ActualSize, a
 * Relative size node multiplies its parent's size, and an Absolute one gives Size ×
 * Root.AutoSizeRatio regardless of ancestors. Any other node defers to its parent, so with a root
 * of 20 and nested relative nodes 0.5 and 2 the result is 20.
 */
using System;

namespace CodeX
{
    public static class StringSizeExtensions
    {
        public static float GetFontSize(this StringNode node)
        {
            switch (node)
            {
                case StringRenderTree root:
                    return root.ActualSize;
                case StringSizeNode sizeNode:
                    switch (sizeNode.SizeMode)
                    {
                        case StringSizeNode.Mode.Relative:
                            return GetFontSize(node.Parent) * sizeNode.Size;
                        case StringSizeNode.Mode.Absolute:
                            return sizeNode.Size * sizeNode.Root.AutoSizeRatio;
                        default:
                            throw new Exception("Unsupported size mode: " + sizeNode.SizeMode.ToString());
                    }
                default:
                    return GetFontSize(node.Parent);
            }
        }
    }
}
