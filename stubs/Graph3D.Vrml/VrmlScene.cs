// Replacement of Graph3D.Vrml's VrmlScene (no package serves it): the file's top-level nodes
// are the children of Root.
using Graph3D.Vrml.Nodes.Grouping;

namespace Graph3D.Vrml
{
    public class VrmlScene
    {
        public GroupNode Root { get; } = new GroupNode();
    }
}
