// Replacement of Graph3D.Vrml's SFNode (no package serves it): a field holding one node or null.
using Graph3D.Vrml.Nodes;

namespace Graph3D.Vrml.Fields
{
    public class SFNode
    {
        public BaseNode Node;
    }
}
