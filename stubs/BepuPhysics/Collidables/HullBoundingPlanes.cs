// Replacement of BepuPhysics' HullBoundingPlanes (no package serves Bepu): one bundle of face
// planes; a point p is inside a plane when dot(Normal, p) <= Offset.
using System.Numerics;
using BepuUtilities;

namespace BepuPhysics.Collidables
{
    public struct HullBoundingPlanes
    {
        public Vector3Wide Normal;
        public Vector<float> Offset;
    }
}
