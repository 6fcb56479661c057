/*
 * Builds BEPU physics collision shapes (convex hulls and triangle mesh colliders) from MeshX data,
 * and writes and reads them in a compact binary layout so they can be restored without being built
 * again. The build methods copy vertex data out of the mesh and pass on or fire the
 * meshDataExtracted callback. They take the bufferLock only around BufferPool work, so callers
 * sharing one pool can share one lock object. A serialized mesh collider holds only its tree; on
 * load the triangles are extracted from the MeshX again and checked against the tree's leaf count.
 * Compressed input passes through Decode first, and every reader checks counts and indices and
 * throws InvalidDataException on bad data.
 */
using BaseX;
using BepuPhysics;
using BepuPhysics.Collidables;
using BepuPhysics.Trees;
using BepuUtilities;
using BepuUtilities.Memory;
using System;
using System.IO;
using System.IO.Compression;
using System.Numerics;
using BufferPool = BepuUtilities.Memory.BufferPool;
using MathX = BaseX.MathX;

namespace CodeX
{
    public static partial class BepuMeshHelper
    {
        public const float POINT_CLOUD_SPREAD = 0.000001f;
        /// <summary>
        /// Upper bound on the leaf count DeserializeTree accepts, so a corrupt header cannot ask
        /// the pool for an arbitrarily large leaf buffer.
        /// </summary>
        public const int MAX_TRIANGLES = 16777216;

        /// <summary>
        /// Builds a hull from the mesh positions: positions that fail the validity check are
        /// dropped, near-duplicate points are merged, and the point cloud goes to the BEPU hull
        /// builder. If the cloud still fails IsValid, a degenerate hull from BuildEmptyConvexHull
        /// is returned with a zero center.
        /// </summary>
        public static void ComputeConvexHull(MeshX meshx, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out ConvexHull convexHull, out float3 center)
        {
            // A fresh object is locked by no one else; it only lets the lock statements run when
            // the caller passes no shared lock.
            bufferLock = bufferLock ?? new object();

            int vertexCount = meshx.VertexCount;
            var positionsBuffer = new RawList<Vector3>(vertexCount);
            for (int i = 0; i < vertexCount; i++)
            {
                var position = meshx.RawPositions[i];
                // Skips positions whose components fail the check, so they never reach the merger
                // or the hull builder.
                if(position.IsValid())
                    positionsBuffer.Add(position);
            }
            // Fired once all positions are copied; meshx is not read after this point.
            meshDataExtracted?.Invoke();
            
            // Merges points within 0.001 of each other in place, which lowers Count; the span
            // below is cut to Count instead of taking all of Elements.
            PointMerger.RemoveRedundantPoints(positionsBuffer, 0.001);
            var pointCloud = positionsBuffer.Elements.AsSpan().Slice(0, positionsBuffer.Count);

            bool isValid = IsValid(pointCloud);

            // Only the pool work sits inside the lock; extracting and merging points above run
            // outside it.
            lock (bufferLock)
            {
                if(isValid)
                {
                    // The center reported by CreateShape is passed back to the caller as center.
                    ConvexHullHelper.CreateShape(pointCloud, bufferPool, out var position, out convexHull);
                    center = position;
                }
                else
                {
                    convexHull = BuildEmptyConvexHull(bufferPool);
                    center = float3.Zero;
                }                
            }
        }

        /// <summary>
        /// Extracts triangles outside the lock, then builds the Mesh, whose construction uses the
        /// pool and so runs under the lock.
        /// </summary>
        public static void ComputeMeshCollider(MeshX meshx, bool dualSided, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out Mesh mesh)
        {
            bufferLock = bufferLock ?? new object();

            ExtractTriangles(meshx, dualSided, bufferPool, bufferLock, meshDataExtracted, out var triangles);

            lock (bufferLock)
            {
                mesh = new Mesh(triangles, Vector3.Zero, bufferPool);
            }
        }

        /// <summary>
        /// Only the acceleration tree is written; the triangles come back from the MeshX when
        /// DeserializeMeshCollider runs.
        /// </summary>
        public static void SerializeMeshCollider(ref Mesh mesh, Stream stream)
        {
            SerializeTree(ref mesh.Tree, stream);
        }

        /// <summary>
        /// Layout: leaf count and node count as int32, then each leaf's node index and child index,
        /// then each node's children A and B through SerializeNodeChild. There is no version or
        /// length prefix, so DeserializeTree must read fields in exactly this order. The writer is
        /// not disposed, which leaves the stream open.
        /// </summary>
        public static void SerializeTree(ref Tree tree, Stream stream)
        {
            var writer = new BinaryWriter(stream);

            writer.Write(tree.LeafCount);
            writer.Write(tree.NodeCount);
            
            for (int i = 0; i < tree.LeafCount; i++)
            {
                ref var leaf = ref tree.Leaves[i];

                writer.Write(leaf.NodeIndex);
                writer.Write(leaf.ChildIndex);
            }

            for (int i = 0; i < tree.NodeCount; i++)
            {
                ref var node = ref tree.Nodes[i];

                SerializeNodeChild(ref node.A, writer);
                SerializeNodeChild(ref node.B, writer);
            }
        }

        /// <summary>
        /// Unwraps the compression first, then hands the decoded stream to the uncompressed
        /// overload.
        /// </summary>
        public static void DeserializeMeshCollider(MeshX meshx, bool dualSided, MeshCompression compression, Stream stream, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out Mesh mesh)
        {
            Decode(compression, stream, (Stream decodeStream, out Mesh decoded) => DeserializeMeshCollider(meshx, dualSided, decodeStream, bufferPool, bufferLock, meshDataExtracted, out decoded), out mesh);
        }

        /// <summary>
        /// Triangles are taken from the mesh and the stored tree is read as is, with no rebuild. A
        /// tree whose leaf count exceeds the triangle count is rejected; for example 12 leaves
        /// against 10 triangles throws.
        /// </summary>
        public static void DeserializeMeshCollider(MeshX meshx, bool dualSided, Stream stream, BufferPool bufferPool, object bufferLock, Action meshDataExtracted, out Mesh mesh)
        {
            // A default Mesh is filled field by field because the triangles and the tree come from
            // two separate sources.
            mesh = new Mesh();

            ExtractTriangles(meshx, dualSided, bufferPool, bufferLock, meshDataExtracted, out mesh.Triangles);
            DeserializeTree(stream, bufferPool, bufferLock, ref mesh.Tree);            

            if (mesh.Tree.LeafCount > mesh.Triangles.Length)
                throw new InvalidDataException("Collider leaf count " + mesh.Tree.LeafCount + " exceeds triangle count " + mesh.Triangles.Length);
        }

        /// <summary>
        /// Reads the layout written by SerializeTree. Both counts are checked before any buffer is
        /// taken from the pool, and every leaf and node child is checked as it is read.
        /// </summary>
        public static void DeserializeTree(Stream stream, BufferPool bufferPool, object bufferLock, ref Tree tree)
        {
            bufferLock = bufferLock ?? new object();

            var reader = new BinaryReader(stream);

            int leafCount = reader.ReadInt32();
            int nodeCount = reader.ReadInt32();

            if (leafCount < 0 || leafCount > MAX_TRIANGLES)
                throw new InvalidDataException("Invalid leaf count: " + leafCount);

            // The node count may be at most max(1, leafCount): with 0 leaves up to 1 node is
            // accepted, with 5 leaves up to 5.
            if (nodeCount < 0 || nodeCount > Math.Max(1, leafCount))
                throw new InvalidDataException("Invalid node count: " + nodeCount);

            // Both allocations happen under the lock because the pool may be shared.
            lock (bufferLock)
            {
                bufferPool.Take(leafCount, out tree.Leaves);
                bufferPool.Take(nodeCount, out tree.Nodes);
            }
            tree.LeafCount = leafCount;
            tree.NodeCount = nodeCount;

            for (int i = 0; i < leafCount; i++)
            {
                int nodeIndex = reader.ReadInt32();
                int childIndex = reader.ReadInt32();

                // A leaf must point at an existing node and at child slot A (0) or B (1).
                if (nodeIndex < 0 || nodeIndex >= nodeCount || (childIndex != 0 && childIndex != 1))
                    throw new InvalidDataException("Invalid leaf at index " + i);

                tree.Leaves[i] = new Leaf(nodeIndex, childIndex);
            }

            for (int i = 0; i < nodeCount; i++)
            {
                ref var node = ref tree.Nodes[i];

                DeserializeNodeChild(ref node.A, reader);
                DeserializeNodeChild(ref node.B, reader);

                // Each child is checked right after it is read, so a bad index throws before the
                // next node is read.
                ValidateNodeChild(ref node.A, nodeCount, leafCount);
                ValidateNodeChild(ref node.B, nodeCount, leafCount);
            }
        }

        /// <summary>
        /// Example: with 4 leaves, indices -1 through -4 name leaves 0 through 3, -5 is rejected,
        /// and nodeCount or more is rejected. The child's own LeafCount must be between 0 and the
        /// tree's leaf count.
        /// </summary>
        private static void ValidateNodeChild(ref NodeChild nodeChild, int nodeCount, int leafCount)
        {
            // Non-negative indices refer to nodes, negative ones encode leaves as -1 - leafIndex
            if (nodeChild.Index >= nodeCount || nodeChild.Index < -leafCount || nodeChild.LeafCount < 0 || nodeChild.LeafCount > leafCount)
                throw new InvalidDataException("Invalid node child index: " + nodeChild.Index);
        }

        /// <summary>
        /// Writes an int32 index, an int32 leaf count, then Min and Max converted to float3.
        /// DeserializeNodeChild reads them back in the same order with Read3D_Single.
        /// </summary>
        private static void SerializeNodeChild(ref NodeChild nodeChild, BinaryWriter writer)
        {
            writer.Write(nodeChild.Index);
            writer.Write(nodeChild.LeafCount);
            writer.Write((float3)nodeChild.Min);
            writer.Write((float3)nodeChild.Max);
        }

        private static void DeserializeNodeChild(ref NodeChild nodeChild, BinaryReader reader)
        {
            nodeChild.Index = reader.ReadInt32();
            nodeChild.LeafCount = reader.ReadInt32();
            nodeChild.Min = reader.Read3D_Single();
            nodeChild.Max = reader.Read3D_Single();
        }

        /// <summary>
        /// BEPU stores hull points and planes in SIMD bundles of Vector&lt;float&gt;.Count lanes.
        /// This writer flattens each bundle and lane pair into the linear index bundle * lanes +
        /// lane. Points are written only up to the highest index any face refers to, so unused
        /// lanes in the last bundle are left out. With 8 lanes, a face index of bundle 2 lane 3 is
        /// 19, so if 19 is the largest, 20 points are written.
        /// </summary>
        public static void SerializeConvexHull(ref ConvexHull convexHull, in float3 center, Stream stream)
        {
            BinaryWriter writer = new BinaryWriter(stream);
            int elementsPerBundle = Vector<float>.Count;

            // Starting at -1 makes the count 0 after the increment when the hull has no face
            // indices.
            int maxPointIndex = -1;
            for (int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
            {
                ref var index = ref convexHull.FaceVertexIndices[i];
                var vertexIndex = index.BundleIndex * elementsPerBundle + index.InnerIndex;
                maxPointIndex = MathX.Max(maxPointIndex, (int)vertexIndex);
            }
            maxPointIndex += 1; //end

            int planeCount = -1;
            for (int bundleIdx = 0; bundleIdx < convexHull.BoundingPlanes.Length; bundleIdx++)
            {
                ref var bundle = ref convexHull.BoundingPlanes[bundleIdx];
                
                for (int innerIdx = 0; innerIdx < elementsPerBundle; innerIdx++)
                {
                    Vector3Wide.ReadSlot(ref bundle.Normal, innerIdx, out var normal);
                    if (normal != Vector3.Zero)
                        planeCount = MathX.Max((int)(bundleIdx * elementsPerBundle + innerIdx), planeCount);
                }
            }
            // Highest non-empty plane index plus one, or 0 when no plane is found.
            planeCount += 1; //end

            //headder
            writer.Write(center);
            // Header after the center: point count, plane count, face count and face vertex index
            // count, all int32. DeserializeConvexHull reads them in this order.
            writer.Write(maxPointIndex);
            writer.Write(planeCount);
            writer.Write(convexHull.FaceToVertexIndicesStart.Length);
            writer.Write(convexHull.FaceVertexIndices.Length);
            
            //points
            for (int i = 0; i < maxPointIndex; i++)
            {
                convexHull.GetPoint(i, out var p);
                writer.Write((float3)p);
            }

            //bounding planes
            for (int bundleIdx = 0; bundleIdx < convexHull.BoundingPlanes.Length; bundleIdx++)
            {
                ref var bundle = ref convexHull.BoundingPlanes[bundleIdx];

                for (int innerIdx = 0; innerIdx < elementsPerBundle; innerIdx++)
                {
                    Vector3Wide.ReadSlot(ref bundle.Normal, innerIdx, out var normal);
                    var offset = bundle.Offset[innerIdx];
                    // Lanes with a zero normal are skipped; each written plane is a float3 normal
                    // followed by its offset.
                    if (normal == Vector3.Zero) continue;

                    writer.Write((float3)normal);
                    writer.Write(offset);
                }
            }

            //face vertex indices start
            for (int i = 0; i < convexHull.FaceToVertexIndicesStart.Length; i++)
            {
                writer.Write(convexHull.FaceToVertexIndicesStart[i]);
            }

            //face vertex indices
            for (int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
            {
                ref var index = ref convexHull.FaceVertexIndices[i];
                // Same flattening as the point count scan above, so every written index is below
                // the written point count.
                var serializeIndex = index.BundleIndex * elementsPerBundle + index.InnerIndex;
                writer.Write(serializeIndex);
            }

            // Only flushed, not disposed, so the caller's stream stays open.
            writer.Flush();
        }

        /// <summary>
        /// Unwraps the compression first, then runs the uncompressed reader on the decoded stream.
        /// </summary>
        public static void DeserializeConvexHull(MeshCompression compression, Stream stream, BufferPool bufferPool, object bufferLock, out ConvexHullBepuData convexHullData)
        {
            Decode(compression, stream, (Stream decodeStream, out ConvexHullBepuData data) => DeserializeConvexHull(decodeStream, bufferPool, bufferLock, out data), out convexHullData);
        }

        /// <summary>
        /// Reads the layout written by SerializeConvexHull, checks the header counts, and takes
        /// bundle-sized buffers from the pool under the lock. It then scatters points and planes
        /// back into lanes and splits flat face indices into bundle and lane. Planes past the
        /// stored count are padded so they never affect collisions.
        /// </summary>
        public static void DeserializeConvexHull(Stream stream, BufferPool bufferPool, object bufferLock, out ConvexHullBepuData convexHullData)
        {
            bufferLock = bufferLock ?? new object();

            BinaryReader reader = new BinaryReader(stream);
            var center = reader.Read3D_Single();
            var maxPointIndex = reader.ReadInt32();
            var maxPlaneIndex = reader.ReadInt32();
            var maxFaceVertexIndiciesStartIndex = reader.ReadInt32(); 
            var maxFaceVertexIndiciesIndex = reader.ReadInt32();

            var convexHull = new ConvexHull();
            var elementsPerBundle = Vector<float>.Count;

            // face vertex indices store the bundle index as ushort, which bounds the number of points
            if (maxPointIndex < 0 || maxPointIndex > (ushort.MaxValue + 1) * elementsPerBundle)
                throw new InvalidDataException("Invalid convex hull point count: " + maxPointIndex);

            // Capping the plane count keeps the addition inside IndicesToBundleIndices from
            // overflowing int.
            if (maxPlaneIndex < 0 || maxPlaneIndex > int.MaxValue - elementsPerBundle)
                throw new InvalidDataException("Invalid convex hull plane count: " + maxPlaneIndex);

            if (maxFaceVertexIndiciesStartIndex < 0)
                throw new InvalidDataException("Invalid convex hull face count: " + maxFaceVertexIndiciesStartIndex);

            if (maxFaceVertexIndiciesIndex < 0)
                throw new InvalidDataException("Invalid convex hull face vertex count: " + maxFaceVertexIndiciesIndex);

            // Points and planes are stored in bundles, so counts round up; with 8 lanes, 20 points
            // need 3 bundles.
            int maxPointBundleIndex = IndicesToBundleIndices(maxPointIndex);
            int maxPlaneBundleIndex = IndicesToBundleIndices(maxPlaneIndex);

            lock (bufferLock)
            {
                bufferPool.Take(maxPointBundleIndex, out convexHull.Points);
                bufferPool.Take(maxPlaneBundleIndex, out convexHull.BoundingPlanes);
                bufferPool.Take(maxFaceVertexIndiciesStartIndex, out convexHull.FaceToVertexIndicesStart);
                bufferPool.Take(maxFaceVertexIndiciesIndex, out convexHull.FaceVertexIndices);                
            }

            // Point i goes to bundle i / lanes and lane i % lanes; with 8 lanes, point 19 goes to
            // bundle 2, lane 3.
            for (int i = 0; i < maxPointIndex; i++)
            {
                var bIdx = i / elementsPerBundle;
                var innerIdx = i % elementsPerBundle;

                var pre = reader.Read3D_Single();
                Vector3 point = pre;
                Vector3Wide.WriteSlot(ref point, innerIdx, ref convexHull.Points[bIdx]);
            }

            // One scratch array is reused for every bundle; each lane is assigned in the inner
            // loop before the Vector is built from it.
            float[] offsetBuffer = new float[elementsPerBundle];
            int planeIdx = 0;
            for (int bIdx = 0; bIdx < convexHull.BoundingPlanes.Length; bIdx++)
            {
                ref var bundle = ref convexHull.BoundingPlanes[bIdx];

                for (int innerIdx = 0; innerIdx < elementsPerBundle; innerIdx++)
                {
                    // The first maxPlaneIndex lanes, counted across bundles, are read from the
                    // stream; the remaining lanes of the last bundle are padded.
                    if (planeIdx < maxPlaneIndex)
                    {
                        var pre = reader.Read3D_Single();
                        Vector3 normal = pre;
                        Vector3Wide.WriteSlot(ref normal, innerIdx, ref bundle.Normal);
                        offsetBuffer[innerIdx] = reader.ReadSingle();
                        
                        planeIdx++;
                    }
                    else
                    {
                        // Padding lanes get a zero normal, matching the lanes the writer skipped.
                        Vector3 normal = Vector3.Zero;
                        Vector3Wide.WriteSlot(ref normal, innerIdx, ref bundle.Normal);
                        //infinitly far away, so it can never hit and doesn't effect collisions
                        offsetBuffer[innerIdx] = float.MaxValue;
                    }
                }

                // The array holds exactly Vector<float>.Count floats, which the
                // Vector<float>(float[]) constructor needs.
                bundle.Offset = new Vector<float>(offsetBuffer);
            }

            for (int i = 0; i < convexHull.FaceToVertexIndicesStart.Length; i++)
            {
                int faceStart = reader.ReadInt32();

                // A face start may equal the face vertex count, which leaves that face with no
                // indices at the end.
                if (faceStart < 0 || faceStart > maxFaceVertexIndiciesIndex)
                    throw new InvalidDataException("Invalid convex hull face start: " + faceStart);

                convexHull.FaceToVertexIndicesStart[i] = faceStart;
            }

            for (int i = 0; i < convexHull.FaceVertexIndices.Length; i++)
            {
                int serializedIndex = reader.ReadInt32();

                // Each face vertex must name one of the points read above.
                if (serializedIndex < 0 || serializedIndex >= maxPointIndex)
                    throw new InvalidDataException("Invalid convex hull face vertex index: " + serializedIndex);

                ref var faceVertexIndex = ref convexHull.FaceVertexIndices[i];
                // Splits the flat index back into bundle and lane; the point-count check keeps the
                // bundle index within ushort range.
                faceVertexIndex.BundleIndex = (ushort)(serializedIndex / elementsPerBundle);
                faceVertexIndex.InnerIndex = (ushort)(serializedIndex % elementsPerBundle);                
            }

            convexHullData = new ConvexHullBepuData()
            { 
                convexHull = convexHull, 
                center = center
            };

            // Ceiling division: with 8 lanes, 0 gives 0 bundles, 1 gives 1 and 9 gives 2.
            int IndicesToBundleIndices(int elements)
            {
                return (elements + elementsPerBundle - 1) / elementsPerBundle;
            }
        }

        /// <summary>
        /// Builds a hull from three coincident points at the origin; the center the constructor
        /// reports is discarded.
        /// </summary>
        public static ConvexHull BuildEmptyConvexHull(BufferPool bufferPool)
        {
            Span<Vector3> empty = stackalloc Vector3[]
            {
                Vector3.Zero, Vector3.Zero, Vector3.Zero
            };

            return new ConvexHull(empty, bufferPool, out var _);
        }

        /// <summary>
        /// True only if every point passes the component check; an empty span returns true.
        /// </summary>
        public static bool IsValid(Span<Vector3> points)
        {
            for (int i = 0; i < points.Length; i++)
            {
                if (!IsValid(points[i])) return false;
            }

            return true;
        }

        /// <summary>
        /// Same check as the span overload, for a pool Buffer.
        /// </summary>
        public static bool IsValid(Buffer<Vector3> points)
        {
            for (int i = 0; i < points.Length; i++)
            {
                if (!IsValid(points[i])) return false;
            }

            return true;
        }

        /// <summary>
        /// A vector is valid when each of its three components passes MathX.IsValid.
        /// </summary>
        public static bool IsValid(Vector3 v)
        {
            return MathX.IsValid(v.X) && MathX.IsValid(v.Y) && MathX.IsValid(v.Z);
        }

        /// <summary>
        /// A custom delegate is used because the reader overloads return their result through an
        /// out parameter, which Func cannot express.
        /// </summary>
        private delegate void Decoder<T>(Stream stream, out T decoded);

        /// <summary>
        /// None reads the caller's stream directly. LZ4 wraps it in a decompressing stream that is
        /// disposed once the decoder returns. LZMA decompresses the whole input into memory first.
        /// Any other value throws NotImplementedException.
        /// </summary>
        private static void Decode<T>(MeshCompression compression, Stream stream, Decoder<T> decoder, out T decoded)
        {
            switch(compression)
            {
                case MeshCompression.None:
                    decoder(stream, out decoded);
                    return;

                case MeshCompression.LZ4:
                    using(LZ4.LZ4Stream lz4Stream = new LZ4.LZ4Stream(stream, CompressionMode.Decompress, LZ4.LZ4StreamFlags.HighCompression, 1048576))
                    {
                        decoder(lz4Stream, out decoded);
                    }

                    break;

                case MeshCompression.LZMA:
                    using(var outStream = new MemoryStream())
                    {
                        SevenZip.Helper.Decompress(stream, outStream);
                        // Decompression leaves the memory stream at its end, so it is rewound
                        // before the decoder reads it.
                        outStream.Seek(0, SeekOrigin.Begin);

                        decoder(outStream, out decoded);
                    }

                    break;

                default:
                    throw new NotImplementedException("Unsupported compression: " + compression);
            }
        }
    }
}
