// Replacement of Graph3D.Vrml's ShapeNode (no package serves it): a Shape's geometry node.
using System.Collections.Generic;

namespace Graph3D.Vrml.Nodes
{
    public class ShapeNode : BaseNode
    {
        public BaseNode Geometry;

        internal override void SetField(string name, List<object> values)
        {
            if (name == "geometry")
                Geometry = values.Count > 0 ? values[0] as BaseNode : null;
        }
    }
}
