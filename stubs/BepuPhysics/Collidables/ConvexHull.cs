// Replacement of BepuPhysics' ConvexHull (no package serves Bepu): hull points in bundles,
// one bounding plane per face and each face's vertex indices; built by ConvexHullHelper.
using System;
using System.Numerics;
using BepuUtilities;
using BepuUtilities.Memory;

namespace BepuPhysics.Collidables
{
    public struct ConvexHull
    {
        public Buffer<Vector3Wide> Points;
        public Buffer<HullBoundingPlanes> BoundingPlanes;
        public Buffer<int> FaceToVertexIndicesStart;
        public Buffer<HullVertexIndex> FaceVertexIndices;

        public ConvexHull(Span<Vector3> points, BufferPool pool, out Vector3 center)
        {
            ConvexHullHelper.CreateShape(points, pool, out center, out var hull);
            this = hull;
        }

        public void GetPoint(int pointIndex, out Vector3 point)
        {
            Vector3Wide.ReadSlot(ref Points[pointIndex / Vector<float>.Count], pointIndex % Vector<float>.Count, out point);
        }

        public void Dispose(BufferPool pool)
        {
            pool.Return(ref Points);
            pool.Return(ref BoundingPlanes);
            pool.Return(ref FaceToVertexIndicesStart);
            pool.Return(ref FaceVertexIndices);
        }
    }
}
