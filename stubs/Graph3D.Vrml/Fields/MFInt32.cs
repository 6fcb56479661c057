// Replacement of Graph3D.Vrml's MFInt32 (no package serves it): a list of integers.
using System.Collections.Generic;

namespace Graph3D.Vrml.Fields
{
    public class MFInt32
    {
        public List<SFInt32> Values { get; } = new List<SFInt32>();
    }
}
