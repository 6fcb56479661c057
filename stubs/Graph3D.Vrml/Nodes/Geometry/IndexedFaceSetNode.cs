// Replacement of Graph3D.Vrml's IndexedFaceSetNode (no package serves it): the coord node and
// the coordIndex list (each face ends with -1).
using System.Collections.Generic;
using Graph3D.Vrml.Fields;

namespace Graph3D.Vrml.Nodes.Geometry
{
    public class IndexedFaceSetNode : BaseNode
    {
        public SFNode Coord { get; } = new SFNode();
        public MFInt32 CoordIndex { get; } = new MFInt32();

        internal override void SetField(string name, List<object> values)
        {
            if (name == "coord")
                Coord.Node = values.Count > 0 ? values[0] as BaseNode : null;
            else if (name == "coordIndex")
            {
                CoordIndex.Values.Clear();
                foreach (var value in values)
                    CoordIndex.Values.Add(new SFInt32((int)(double)value));
            }
        }
    }
}
