// Replacement of BepuPhysics' Mesh (no package serves Bepu): triangles with a bounding-volume
// tree over them (leaf i is triangle i), built in unscaled mesh space as Bepu does.
using System;
using System.Numerics;
using BepuPhysics.Trees;
using BepuUtilities.Memory;

namespace BepuPhysics.Collidables
{
    public struct Mesh
    {
        public Tree Tree;
        public Buffer<Triangle> Triangles;
        public Vector3 Scale;

        public Mesh(Buffer<Triangle> triangles, Vector3 scale, BufferPool pool)
        {
            Triangles = triangles;
            Scale = scale;
            var mins = new Vector3[triangles.Length];
            var maxs = new Vector3[triangles.Length];
            for (int i = 0; i < triangles.Length; i++)
            {
                ref var t = ref triangles[i];
                mins[i] = Vector3.Min(t.A, Vector3.Min(t.B, t.C));
                maxs[i] = Vector3.Max(t.A, Vector3.Max(t.B, t.C));
            }
            Tree = new Tree(mins, maxs, pool);
        }

        public void Dispose(BufferPool pool)
        {
            pool.Return(ref Triangles);
            Tree.Dispose(pool);
        }
    }
}
