// Replacement of BepuPhysics' NodeChild (no package serves Bepu): a child's bounds, its index
// (a node index, or -1 - leafIndex for a leaf) and the number of leaves below it.
using System.Numerics;
using System.Runtime.InteropServices;

namespace BepuPhysics.Trees
{
    [StructLayout(LayoutKind.Explicit, Size = 32)]
    public struct NodeChild
    {
        [FieldOffset(0)]
        public Vector3 Min;
        [FieldOffset(12)]
        public int Index;
        [FieldOffset(16)]
        public Vector3 Max;
        [FieldOffset(28)]
        public int LeafCount;
    }
}
