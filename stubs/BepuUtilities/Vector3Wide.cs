// Replacement of BepuUtilities' Vector3Wide (no package serves Bepu): one Vector<float> lane
// bundle per axis, so a bundle holds Vector<float>.Count points.
using System.Numerics;

namespace BepuUtilities
{
    public struct Vector3Wide
    {
        public Vector<float> X;
        public Vector<float> Y;
        public Vector<float> Z;

        public static void ReadSlot(ref Vector3Wide wide, int slotIndex, out Vector3 narrow)
        {
            narrow = new Vector3(wide.X[slotIndex], wide.Y[slotIndex], wide.Z[slotIndex]);
        }

        public static void WriteSlot(ref Vector3 source, int slotIndex, ref Vector3Wide target)
        {
            target.X = target.X.WithElement(slotIndex, source.X);
            target.Y = target.Y.WithElement(slotIndex, source.Y);
            target.Z = target.Z.WithElement(slotIndex, source.Z);
        }
    }
}
