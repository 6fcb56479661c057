// Replacement of Graph3D.Vrml's MFVec3f (no package serves it): a list of 3D vectors.
using System.Collections.Generic;

namespace Graph3D.Vrml.Fields
{
    public class MFVec3f
    {
        public List<SFVec3f> Values { get; } = new List<SFVec3f>();
    }
}
