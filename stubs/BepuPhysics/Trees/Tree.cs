// Replacement of BepuPhysics' Tree (no package serves Bepu): a binary bounding-volume hierarchy
// built top-down by median splits of the leaf centroids along their widest axis. Leaf i is
// bounds i; a tree with fewer than two leaves still holds its root node.
using System;
using System.Numerics;
using BepuUtilities.Memory;

namespace BepuPhysics.Trees
{
    public struct Tree
    {
        public Buffer<Node> Nodes;
        public Buffer<Leaf> Leaves;
        public int NodeCount;
        public int LeafCount;

        /// <summary>
        /// Bepu's Tree also keeps a Metanodes buffer of parent links and can add, remove and refit
        /// leaves. This stub builds the hierarchy once from the given leaf bounds and stores no
        /// parent links.
        /// </summary>
        internal Tree(Span<Vector3> mins, Span<Vector3> maxs, BufferPool pool)
        {
            LeafCount = mins.Length;
            NodeCount = Math.Max(1, LeafCount - 1);
            pool.Take(LeafCount, out Leaves);
            pool.Take(NodeCount, out Nodes);

            if (LeafCount == 1)
            {
                Nodes[0].A = new NodeChild { Min = mins[0], Max = maxs[0], Index = -1, LeafCount = 1 };
                Leaves[0] = new Leaf(0, 0);
            }
            else if (LeafCount > 1)
            {
                var order = new int[LeafCount];
                var centroids = new Vector3[LeafCount];
                for (int i = 0; i < LeafCount; i++)
                {
                    order[i] = i;
                    centroids[i] = (mins[i] + maxs[i]) * 0.5f;
                }
                int nodeCount = 0;
                BuildNode(order, 0, LeafCount, centroids, mins, maxs, ref nodeCount);
            }
        }

        // Builds the node over order[start..start+count) (count >= 2) and returns its index.
        private int BuildNode(int[] order, int start, int count, Vector3[] centroids, Span<Vector3> mins, Span<Vector3> maxs, ref int nodeCount)
        {
            int nodeIndex = nodeCount++;

            var low = new Vector3(float.MaxValue);
            var high = new Vector3(float.MinValue);
            for (int i = start; i < start + count; i++)
            {
                low = Vector3.Min(low, centroids[order[i]]);
                high = Vector3.Max(high, centroids[order[i]]);
            }
            var span = high - low;
            int axis = span.X >= span.Y && span.X >= span.Z ? 0 : (span.Y >= span.Z ? 1 : 2);
            order.AsSpan(start, count).Sort((a, b) => centroids[a][axis].CompareTo(centroids[b][axis]));

            int half = count / 2;
            BuildChild(order, start, half, nodeIndex, 0, centroids, mins, maxs, ref nodeCount);
            BuildChild(order, start + half, count - half, nodeIndex, 1, centroids, mins, maxs, ref nodeCount);
            return nodeIndex;
        }

        private void BuildChild(int[] order, int start, int count, int parent, int childIndex, Vector3[] centroids, Span<Vector3> mins, Span<Vector3> maxs, ref int nodeCount)
        {
            var child = new NodeChild { LeafCount = count };
            if (count == 1)
            {
                int leaf = order[start];
                Leaves[leaf] = new Leaf(parent, childIndex);
                child.Index = -1 - leaf;
                child.Min = mins[leaf];
                child.Max = maxs[leaf];
            }
            else
            {
                child.Index = BuildNode(order, start, count, centroids, mins, maxs, ref nodeCount);
                ref var node = ref Nodes[child.Index];
                child.Min = Vector3.Min(node.A.Min, node.B.Min);
                child.Max = Vector3.Max(node.A.Max, node.B.Max);
            }

            if (childIndex == 0)
                Nodes[parent].A = child;
            else
                Nodes[parent].B = child;
        }

        internal void Dispose(BufferPool pool)
        {
            pool.Return(ref Nodes);
            pool.Return(ref Leaves);
            NodeCount = 0;
            LeafCount = 0;
        }
    }
}
