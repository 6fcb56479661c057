// Replacement of Graph3D.Vrml's SFInt32 (no package serves it): one integer value.
namespace Graph3D.Vrml.Fields
{
    public class SFInt32
    {
        public int Value;

        public SFInt32(int value)
        {
            Value = value;
        }
    }
}
