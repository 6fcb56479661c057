// Replacement of BepuPhysics' tree Leaf (no package serves Bepu): the node holding a leaf and
// which of its children (0 = A, 1 = B) the leaf is, packed as in Bepu.
namespace BepuPhysics.Trees
{
    public struct Leaf
    {
        private uint packed;

        public Leaf(int nodeIndex, int childIndex)
        {
            packed = ((uint)childIndex << 31) | (uint)nodeIndex;
        }

        public int NodeIndex => (int)(packed & 0x7FFFFFFF);
        public int ChildIndex => (int)(packed >> 31);
    }
}
