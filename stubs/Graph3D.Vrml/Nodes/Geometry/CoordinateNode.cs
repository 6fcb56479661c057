// Replacement of Graph3D.Vrml's CoordinateNode (no package serves it): a Coordinate's points.
using System.Collections.Generic;
using System.IO;
using Graph3D.Vrml.Fields;

namespace Graph3D.Vrml.Nodes.Geometry
{
    public class CoordinateNode : BaseNode
    {
        public MFVec3f Point { get; } = new MFVec3f();

        internal override void SetField(string name, List<object> values)
        {
            if (name != "point")
                return;
            if (values.Count % 3 != 0)
                throw new InvalidDataException("Coordinate point count isn't a multiple of 3: " + values.Count);
            Point.Values.Clear();
            for (int i = 0; i < values.Count; i += 3)
                Point.Values.Add(new SFVec3f((float)(double)values[i], (float)(double)values[i + 1], (float)(double)values[i + 2]));
        }
    }
}
