using BaseX;
using BepuPhysics.Collidables;

namespace CodeX
{
    /// <summary>
    /// A deserialized convex hull with the centre it was shifted from.
    /// </summary>
    public struct ConvexHullBepuData
    {
        public ConvexHull convexHull;
        public float3 center;
    }
}
