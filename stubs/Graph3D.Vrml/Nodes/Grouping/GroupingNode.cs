// Replacement of Graph3D.Vrml's GroupingNode (no package serves it): a node with children.
using System.Collections.Generic;
using Graph3D.Vrml.Fields;

namespace Graph3D.Vrml.Nodes.Grouping
{
    public abstract class GroupingNode : BaseNode
    {
        public MFNode Children { get; } = new MFNode();

        internal override void SetField(string name, List<object> values)
        {
            if (name != "children")
                return;
            Children.Values.Clear();
            foreach (var value in values)
                if (value is BaseNode node)
                    Children.Values.Add(node);
        }
    }
}
