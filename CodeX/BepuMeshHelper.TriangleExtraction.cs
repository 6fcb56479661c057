/*
 * Builds a Bepu triangle buffer from a mesh's triangle submeshes in two passes over the same
 * filter. The first pass counts the triangles so the buffer can be taken from the pool at its
 * exact size, and the second pass fills it. Only the pool call runs under bufferLock.
 */
using BaseX;
using BepuUtilities.Memory;
using System;
using BepuTriangle = BepuPhysics.Collidables.Triangle;

namespace CodeX
{
    public static partial class BepuMeshHelper
    {
        /// <summary>
        /// Copies every triangle of the mesh's triangle submeshes, in submesh order, into a buffer
        /// taken from the pool; dual-sided adds each triangle again with the opposite winding right
        /// after it. Triangles with a non-finite corner are dropped.
        /// </summary>
        public static void ExtractTriangles(MeshX meshx, bool dualSided, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out Buffer<BepuTriangle> triangles)
        {
            // With no lock given, a new object is used that no other caller shares, so the pool
            // call is not guarded against other threads.
            bufferLock = bufferLock ?? new object();

            var positions = meshx.RawPositions;
            // Dual-sided counts each triangle twice. For example, 3 valid triangles with dualSided
            // set take a buffer of 6.
            int count = 0;
            foreach (var submesh in meshx.Submeshes)
                if (submesh is TriangleSubmesh)
                    for (int i = 0; i < submesh.Count * 3; i += 3)
                        if (IsValidTriangle(positions, submesh.RawIndicies, i))
                            count += dualSided ? 2 : 1;

            lock (bufferLock)
            {
                // This count must equal the number of writes in the fill loop below, which uses
                // the same validity test.
                bufferPool.Take(count, out triangles);
            }

            int index = 0;
            foreach (var submesh in meshx.Submeshes)
            {
                if (!(submesh is TriangleSubmesh))
                    continue;

                var indices = submesh.RawIndicies;
                // Count is in triangles, so the loop steps three indices at a time.
                for (int i = 0; i < submesh.Count * 3; i += 3)
                {
                    if (!IsValidTriangle(positions, indices, i))
                        continue;

                    float3 a = positions[indices[i]], b = positions[indices[i + 1]], c = positions[indices[i + 2]];
                    triangles[index++] = new BepuTriangle(a, b, c);
                    if (dualSided)
                        triangles[index++] = new BepuTriangle(a, c, b);
                }
            }

            // Runs after the last read of the mesh data, outside the lock.
            meshDataExtracted?.Invoke();
        }

        private static bool IsValidTriangle(float3[] positions, int[] indices, int start)
        {
            // A triangle is dropped if any one of its three corners fails the check.
            return positions[indices[start]].IsValid() && positions[indices[start + 1]].IsValid() && positions[indices[start + 2]].IsValid();
        }
    }
}
