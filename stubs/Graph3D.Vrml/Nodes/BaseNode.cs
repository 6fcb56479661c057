// Replacement of Graph3D.Vrml's BaseNode (no package serves it): any VRML node; node types the
// parser doesn't know (Appearance, Material, ...) stay plain BaseNodes with their fields skipped.
using System.Collections.Generic;

namespace Graph3D.Vrml.Nodes
{
    public class BaseNode
    {
        // Values are the field's parsed items: doubles, bools, strings and nodes, in order.
        internal virtual void SetField(string name, List<object> values)
        {
        }
    }
}
