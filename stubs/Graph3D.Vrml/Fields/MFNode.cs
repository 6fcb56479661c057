// Replacement of Graph3D.Vrml's MFNode (no package serves it): a list of nodes.
using System.Collections.Generic;
using Graph3D.Vrml.Nodes;

namespace Graph3D.Vrml.Fields
{
    public class MFNode
    {
        public List<BaseNode> Values { get; } = new List<BaseNode>();
    }
}
