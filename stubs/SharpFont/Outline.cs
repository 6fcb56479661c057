// Replacement of SharpFont's Outline: walks a glyph shape from StbTrueTypeSharp 1.26.12 through the FreeType-style decomposition callbacks.
using System;
using StbTrueTypeSharp;

namespace SharpFont
{
    public sealed class Outline
    {
        private readonly StbTrueType.stbtt_vertex[] vertices;
        private readonly int xShift;

        /// <param name="vertices">The glyph's contours as StbTrueType gives them: each starts with a move and is closed.</param>
        /// <param name="xShift">Added to every x, so the origin sits where FreeType puts it.</param>
        internal Outline(StbTrueType.stbtt_vertex[] vertices, int xShift)
        {
            this.vertices = vertices ?? Array.Empty<StbTrueType.stbtt_vertex>();
            this.xShift = xShift;
        }

        /// <summary>
        /// Hands the contours to the callbacks in order, as FT_Outline_Decompose does: a move starts each contour,
        /// then lines, conics (control, end) and cubics (control 1, control 2, end), ending back at the start point.
        /// Coordinates are the raw positions (font units for a glyph loaded with LoadFlags.NoScale), y up.
        /// A callback returning non-zero stops the walk, and its code is thrown like a FreeType error.
        /// </summary>
        public void Decompose(OutlineFuncs funcs, IntPtr user)
        {
            foreach (var v in vertices)
            {
                var to = Point(funcs, v.x, v.y);
                int error;
                if (v.type == StbTrueType.STBTT_vmove)
                    error = funcs.MoveFunction(ref to, user);
                else if (v.type == StbTrueType.STBTT_vline)
                    error = funcs.LineFunction(ref to, user);
                else if (v.type == StbTrueType.STBTT_vcurve)
                {
                    var control = Point(funcs, v.cx, v.cy);
                    error = funcs.ConicFunction(ref control, ref to, user);
                }
                else
                {
                    var control1 = Point(funcs, v.cx, v.cy);
                    var control2 = Point(funcs, v.cx1, v.cy1);
                    error = funcs.CubicFunction(ref control1, ref control2, ref to, user);
                }
                if (error != 0)
                    throw new InvalidOperationException("Outline decomposition stopped by a callback, error " + error);
            }
        }

        private FTVector Point(OutlineFuncs funcs, int x, int y)
        {
            return new FTVector(((x + xShift) << funcs.Shift) - funcs.Delta, (y << funcs.Shift) - funcs.Delta);
        }
    }
}
