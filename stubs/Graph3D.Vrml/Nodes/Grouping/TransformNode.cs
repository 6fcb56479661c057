// Replacement of Graph3D.Vrml's TransformNode (no package serves it): a VRML Transform; only
// its children are kept.
namespace Graph3D.Vrml.Nodes.Grouping
{
    public class TransformNode : GroupingNode
    {
    }
}
