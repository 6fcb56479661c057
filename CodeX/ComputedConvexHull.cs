/*
 * Plain data holder with no behaviour: a MeshX paired with a float3 position and a floatQ
 * rotation.
 */
using BaseX;


using System.Numerics;
using BepuPhysics;
using BepuPhysics.Collidables;
using BepuPhysics.CollisionDetection;
using BepuPhysics.Constraints;
using BepuUtilities;
using BepuUtilities.Memory;

namespace CodeX
{
    public class ComputedConvexHull
    {
        public float3 Position;
        public floatQ Rotation;
        public MeshX Mesh;
    }
}
