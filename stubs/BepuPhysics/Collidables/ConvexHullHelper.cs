// Replacement of BepuPhysics' ConvexHullHelper (no package serves Bepu): a quickhull of the
// points, its coplanar triangles merged into polygon faces, centred on the hull's volume
// centroid. Flat, line-like or single-point input gives one face with one bounding plane.
using System;
using System.Collections.Generic;
using System.Numerics;
using BepuUtilities;
using BepuUtilities.Memory;

namespace BepuPhysics.Collidables
{
    /// <summary>
    /// Only CreateShape is offered here. Bepu's ConvexHullHelper also exposes ComputeHull and
    /// ProcessHull as separate public steps, and this stub folds both into CreateShape and its
    /// private helpers.
    /// </summary>
    public static class ConvexHullHelper
    {
        private sealed class Face
        {
            public int A, B, C;
            public Vector3 Normal;
            public float Offset;
            public List<int> Outside = new List<int>();
            public bool Dead;

            public float Distance(Vector3 p) => Vector3.Dot(Normal, p) - Offset;
        }

        public static void CreateShape(Span<Vector3> points, BufferPool pool, out Vector3 center, out ConvexHull hull)
        {
            hull = default;
            center = default;
            if (points.Length == 0)
                return;

            // Work around the middle of the bounds so large coordinates keep their precision.
            var min = points[0];
            var max = points[0];
            foreach (var point in points)
            {
                min = Vector3.Min(min, point);
                max = Vector3.Max(max, point);
            }
            var mid = (min + max) * 0.5f;
            var p = new Vector3[points.Length];
            for (int i = 0; i < p.Length; i++)
                p[i] = points[i] - mid;
            var size = max - min;
            var magnitude = Vector3.Max(Vector3.Abs(min), Vector3.Abs(max));
            float eps = MathF.Max(MathF.Max(size.X, MathF.Max(size.Y, size.Z)) * 1e-5f, MathF.Max(magnitude.X, MathF.Max(magnitude.Y, magnitude.Z)) * 1e-6f);

            // Initial simplex: the farthest pair of axis extremes, the point farthest from their line,
            // then the point farthest from that plane.
            var extremes = new int[6];
            for (int i = 0; i < p.Length; i++)
            {
                if (p[i].X < p[extremes[0]].X) extremes[0] = i;
                if (p[i].X > p[extremes[1]].X) extremes[1] = i;
                if (p[i].Y < p[extremes[2]].Y) extremes[2] = i;
                if (p[i].Y > p[extremes[3]].Y) extremes[3] = i;
                if (p[i].Z < p[extremes[4]].Z) extremes[4] = i;
                if (p[i].Z > p[extremes[5]].Z) extremes[5] = i;
            }
            int a = extremes[0], b = extremes[0];
            for (int i = 0; i < 6; i++)
                for (int j = i + 1; j < 6; j++)
                    if (Vector3.DistanceSquared(p[extremes[i]], p[extremes[j]]) > Vector3.DistanceSquared(p[a], p[b]))
                    {
                        a = extremes[i];
                        b = extremes[j];
                    }

            var faces = new List<(Vector3 normal, List<int> vertices)>();
            if (Vector3.Distance(p[a], p[b]) <= eps)
            {
                faces.Add((Vector3.UnitY, new List<int> { a }));
                Build(p, mid, faces, false, pool, out center, out hull);
                return;
            }

            var direction = Vector3.Normalize(p[b] - p[a]);
            int c = a;
            float lineDistance = 0;
            for (int i = 0; i < p.Length; i++)
            {
                float distance = Vector3.Cross(p[i] - p[a], direction).Length();
                if (distance > lineDistance)
                {
                    lineDistance = distance;
                    c = i;
                }
            }
            if (lineDistance <= eps)
            {
                var side = MathF.Abs(direction.X) < 0.9f ? Vector3.UnitX : Vector3.UnitY;
                faces.Add((Vector3.Normalize(Vector3.Cross(direction, side)), new List<int> { a, b }));
                Build(p, mid, faces, false, pool, out center, out hull);
                return;
            }

            var planeNormal = Vector3.Normalize(Vector3.Cross(p[b] - p[a], p[c] - p[a]));
            int d = a;
            float planeDistance = 0;
            for (int i = 0; i < p.Length; i++)
            {
                float distance = MathF.Abs(Vector3.Dot(planeNormal, p[i] - p[a]));
                if (distance > planeDistance)
                {
                    planeDistance = distance;
                    d = i;
                }
            }
            if (planeDistance <= eps)
            {
                var all = new List<int>();
                for (int i = 0; i < p.Length; i++)
                    all.Add(i);
                faces.Add((planeNormal, Polygon(p, all, planeNormal, eps)));
                Build(p, mid, faces, false, pool, out center, out hull);
                return;
            }

            var triangles = QuickHull(p, a, b, c, d, eps);

            // Coplanar triangles of a convex hull all belong to the one face on their plane.
            var groups = new List<(Vector3 normal, float offset, List<int> vertices)>();
            foreach (var triangle in triangles)
            {
                if (!float.IsFinite(triangle.Normal.X) || !float.IsFinite(triangle.Normal.Y) || !float.IsFinite(triangle.Normal.Z))
                    continue;
                int group = groups.FindIndex(g => Vector3.Dot(g.normal, triangle.Normal) > 0.999f &&
                    MathF.Abs(Vector3.Dot(g.normal, p[triangle.A]) - g.offset) <= eps &&
                    MathF.Abs(Vector3.Dot(g.normal, p[triangle.B]) - g.offset) <= eps &&
                    MathF.Abs(Vector3.Dot(g.normal, p[triangle.C]) - g.offset) <= eps);
                if (group < 0)
                {
                    groups.Add((triangle.Normal, triangle.Offset, new List<int>()));
                    group = groups.Count - 1;
                }
                var vertices = groups[group].vertices;
                foreach (var vertex in new[] { triangle.A, triangle.B, triangle.C })
                    if (!vertices.Contains(vertex))
                        vertices.Add(vertex);
            }
            foreach (var group in groups)
            {
                var polygon = Polygon(p, group.vertices, group.normal, eps);
                if (polygon.Count >= 3)
                    faces.Add((group.normal, polygon));
            }
            Build(p, mid, faces, true, pool, out center, out hull);
        }

        private static List<Face> QuickHull(Vector3[] p, int a, int b, int c, int d, float eps)
        {
            var faces = new List<Face>();
            var edges = new Dictionary<(int, int), Face>();

            Face AddFace(int x, int y, int z)
            {
                var face = new Face { A = x, B = y, C = z, Normal = Vector3.Normalize(Vector3.Cross(p[y] - p[x], p[z] - p[x])) };
                face.Offset = Vector3.Dot(face.Normal, p[x]);
                edges[(x, y)] = face;
                edges[(y, z)] = face;
                edges[(z, x)] = face;
                faces.Add(face);
                return face;
            }

            // Each simplex face is wound so that the simplex's fourth point lies behind it.
            var simplex = new[] { a, b, c, d };
            for (int skip = 0; skip < 4; skip++)
            {
                var f = new List<int>();
                for (int i = 0; i < 4; i++)
                    if (i != skip)
                        f.Add(simplex[i]);
                if (Vector3.Dot(Vector3.Cross(p[f[1]] - p[f[0]], p[f[2]] - p[f[0]]), p[simplex[skip]] - p[f[0]]) > 0)
                    AddFace(f[0], f[2], f[1]);
                else
                    AddFace(f[0], f[1], f[2]);
            }

            var candidates = new List<int>();
            for (int i = 0; i < p.Length; i++)
                if (i != a && i != b && i != c && i != d)
                    candidates.Add(i);
            var pending = new Stack<Face>();
            Assign(p, candidates, faces, eps, pending);

            while (pending.Count > 0)
            {
                var face = pending.Pop();
                if (face.Dead || face.Outside.Count == 0)
                    continue;

                int eye = face.Outside[0];
                foreach (var index in face.Outside)
                    if (face.Distance(p[index]) > face.Distance(p[eye]))
                        eye = index;

                // Faces the eye sees, grown from this face across shared edges.
                var visible = new HashSet<Face> { face };
                var stack = new Stack<Face>();
                stack.Push(face);
                while (stack.Count > 0)
                {
                    var current = stack.Pop();
                    foreach (var (u, v) in new[] { (current.A, current.B), (current.B, current.C), (current.C, current.A) })
                        if (edges.TryGetValue((v, u), out var neighbour) && !visible.Contains(neighbour) && neighbour.Distance(p[eye]) > eps)
                        {
                            visible.Add(neighbour);
                            stack.Push(neighbour);
                        }
                }

                var horizon = new List<(int, int)>();
                var orphans = new List<int>();
                foreach (var current in visible)
                {
                    foreach (var (u, v) in new[] { (current.A, current.B), (current.B, current.C), (current.C, current.A) })
                    {
                        if (!edges.TryGetValue((v, u), out var neighbour) || !visible.Contains(neighbour))
                            horizon.Add((u, v));
                    }
                    foreach (var index in current.Outside)
                        if (index != eye)
                            orphans.Add(index);
                }
                foreach (var current in visible)
                {
                    current.Dead = true;
                    current.Outside = null;
                    foreach (var edge in new[] { (current.A, current.B), (current.B, current.C), (current.C, current.A) })
                        if (edges.TryGetValue(edge, out var owner) && owner == current)
                            edges.Remove(edge);
                }

                var created = new List<Face>();
                foreach (var (u, v) in horizon)
                    created.Add(AddFace(u, v, eye));
                Assign(p, orphans, created, eps, pending);
            }

            faces.RemoveAll(f => f.Dead);
            return faces;
        }

        // Puts each point on the outside list of the face it is farthest above; points above none
        // are inside the hull and dropped.
        private static void Assign(Vector3[] p, List<int> points, List<Face> faces, float eps, Stack<Face> pending)
        {
            foreach (var index in points)
            {
                Face best = null;
                float bestDistance = eps;
                foreach (var face in faces)
                {
                    float distance = face.Distance(p[index]);
                    if (distance > bestDistance)
                    {
                        bestDistance = distance;
                        best = face;
                    }
                }
                best?.Outside.Add(index);
            }
            foreach (var face in faces)
                if (face.Outside.Count > 0)
                    pending.Push(face);
        }

        // The vertices' 2D hull on the plane of the normal, counterclockwise seen from the side the
        // normal points to; points within eps of an edge are dropped.
        private static List<int> Polygon(Vector3[] p, List<int> vertices, Vector3 normal, float eps)
        {
            var u = Vector3.Normalize(Vector3.Cross(normal, MathF.Abs(normal.X) < 0.9f ? Vector3.UnitX : Vector3.UnitY));
            var v = Vector3.Cross(normal, u);
            var sorted = new List<(float x, float y, int index)>();
            foreach (var index in vertices)
                sorted.Add((Vector3.Dot(p[index], u), Vector3.Dot(p[index], v), index));
            sorted.Sort((l, r) => l.x != r.x ? l.x.CompareTo(r.x) : l.y.CompareTo(r.y));
            if (sorted.Count < 3)
                return sorted.ConvertAll(s => s.index);

            var chain = new List<(float x, float y, int index)>();
            void Push((float x, float y, int index) point, int floor)
            {
                while (chain.Count >= floor + 2)
                {
                    var o = chain[chain.Count - 2];
                    var m = chain[chain.Count - 1];
                    float cross = (m.x - o.x) * (point.y - o.y) - (m.y - o.y) * (point.x - o.x);
                    float length = MathF.Sqrt((point.x - o.x) * (point.x - o.x) + (point.y - o.y) * (point.y - o.y));
                    if (cross > eps * length)
                        break;
                    chain.RemoveAt(chain.Count - 1);
                }
                chain.Add(point);
            }
            foreach (var point in sorted)
                Push(point, 0);
            int lower = chain.Count - 1;
            for (int i = sorted.Count - 2; i >= 0; i--)
                Push(sorted[i], lower);
            chain.RemoveAt(chain.Count - 1);
            return chain.ConvertAll(s => s.index);
        }

        private static void Build(Vector3[] p, Vector3 mid, List<(Vector3 normal, List<int> vertices)> faces, bool volumetric, BufferPool pool, out Vector3 center, out ConvexHull hull)
        {
            // Only points that some face uses stay in the hull.
            var remap = new Dictionary<int, int>();
            var used = new List<Vector3>();
            int indexCount = 0;
            foreach (var face in faces)
            {
                indexCount += face.vertices.Count;
                foreach (var index in face.vertices)
                    if (!remap.ContainsKey(index))
                    {
                        remap[index] = used.Count;
                        used.Add(p[index]);
                    }
            }

            var average = Vector3.Zero;
            foreach (var point in used)
                average += point;
            average /= used.Count;
            var local = average;
            if (volumetric)
            {
                // Volume centroid from tetrahedra between the average point and each face's fan.
                float volume = 0;
                var weighted = Vector3.Zero;
                foreach (var face in faces)
                {
                    var v0 = p[face.vertices[0]];
                    for (int i = 1; i + 1 < face.vertices.Count; i++)
                    {
                        var v1 = p[face.vertices[i]];
                        var v2 = p[face.vertices[i + 1]];
                        float tetrahedron = Vector3.Dot(v0 - average, Vector3.Cross(v1 - average, v2 - average)) / 6f;
                        volume += tetrahedron;
                        weighted += tetrahedron * (average + v0 + v1 + v2) / 4f;
                    }
                }
                if (volume > 0)
                    local = weighted / volume;
            }
            center = local + mid;

            int width = Vector<float>.Count;
            hull = default;
            pool.Take((used.Count + width - 1) / width, out hull.Points);
            for (int i = 0; i < hull.Points.Length * width; i++)
            {
                // Lanes past the last point repeat it.
                var point = used[Math.Min(i, used.Count - 1)] - local;
                Vector3Wide.WriteSlot(ref point, i % width, ref hull.Points[i / width]);
            }

            pool.Take((faces.Count + width - 1) / width, out hull.BoundingPlanes);
            var offsets = new float[width];
            for (int bundle = 0; bundle < hull.BoundingPlanes.Length; bundle++)
            {
                for (int lane = 0; lane < width; lane++)
                {
                    int faceIndex = bundle * width + lane;
                    // Padding lanes get a zero normal and an unreachable offset.
                    var normal = faceIndex < faces.Count ? faces[faceIndex].normal : Vector3.Zero;
                    offsets[lane] = faceIndex < faces.Count ? Vector3.Dot(normal, p[faces[faceIndex].vertices[0]] - local) : float.MaxValue;
                    Vector3Wide.WriteSlot(ref normal, lane, ref hull.BoundingPlanes[bundle].Normal);
                }
                hull.BoundingPlanes[bundle].Offset = new Vector<float>(offsets);
            }

            pool.Take(faces.Count, out hull.FaceToVertexIndicesStart);
            pool.Take(indexCount, out hull.FaceVertexIndices);
            int next = 0;
            for (int f = 0; f < faces.Count; f++)
            {
                hull.FaceToVertexIndicesStart[f] = next;
                foreach (var index in faces[f].vertices)
                {
                    int pointIndex = remap[index];
                    hull.FaceVertexIndices[next++] = new HullVertexIndex { BundleIndex = (ushort)(pointIndex / width), InnerIndex = (ushort)(pointIndex % width) };
                }
            }
        }
    }
}
