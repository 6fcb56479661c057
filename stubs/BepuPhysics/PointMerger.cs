// Replacement of the Bepu point merger (no package serves Bepu): keeps the first point of each
// grid cell of the given size, so points closer than about one cell collapse into one.
using System;
using System.Collections.Generic;
using System.Numerics;
using BepuUtilities;

namespace BepuPhysics
{
    public static class PointMerger
    {
        public static void RemoveRedundantPoints(RawList<Vector3> points, double cellSize)
        {
            var occupied = new HashSet<(long, long, long)>();
            int kept = 0;
            for (int i = 0; i < points.Count; i++)
            {
                var p = points.Elements[i];
                var cell = ((long)Math.Floor(p.X / cellSize), (long)Math.Floor(p.Y / cellSize), (long)Math.Floor(p.Z / cellSize));
                if (occupied.Add(cell))
                    points.Elements[kept++] = p;
            }
            Array.Clear(points.Elements, kept, points.Count - kept);
            points.Count = kept;
        }
    }
}
