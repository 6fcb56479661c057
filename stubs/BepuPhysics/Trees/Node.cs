// Replacement of BepuPhysics' tree Node (no package serves Bepu): a binary node with children
// A and B.
using System.Runtime.InteropServices;

namespace BepuPhysics.Trees
{
    [StructLayout(LayoutKind.Explicit, Size = 64)]
    public struct Node
    {
        [FieldOffset(0)]
        public NodeChild A;
        [FieldOffset(32)]
        public NodeChild B;
    }
}
