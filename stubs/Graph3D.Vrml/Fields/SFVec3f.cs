// Replacement of Graph3D.Vrml's SFVec3f (no package serves it): one 3D vector value.
namespace Graph3D.Vrml.Fields
{
    public class SFVec3f
    {
        public float X;
        public float Y;
        public float Z;

        public SFVec3f(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }
    }
}
