// Replacement of Graph3D.Vrml's GroupNode (no package serves it): a VRML Group.
namespace Graph3D.Vrml.Nodes.Grouping
{
    public class GroupNode : GroupingNode
    {
    }
}
