// Replacement of SharpFont's OutlineFuncs (FT_Outline_Funcs): the callbacks Outline.Decompose hands the StbTrueTypeSharp 1.26.12 glyph shape to.
using System;

namespace SharpFont
{
    public sealed class OutlineFuncs : IDisposable
    {
        public OutlineFuncs(MoveToFunc moveTo, LineToFunc lineTo, ConicToFunc conicTo, CubicToFunc cubicTo, int shift, int delta)
        {
            MoveFunction = moveTo;
            LineFunction = lineTo;
            ConicFunction = conicTo;
            CubicFunction = cubicTo;
            Shift = shift;
            Delta = delta;
        }

        public MoveToFunc MoveFunction { get; set; }
        public LineToFunc LineFunction { get; set; }
        public ConicToFunc ConicFunction { get; set; }
        public CubicToFunc CubicFunction { get; set; }

        /// <summary>As in FreeType, each coordinate is handed on as (x &lt;&lt; Shift) - Delta.</summary>
        public int Shift { get; set; }
        public int Delta { get; set; }

        /// <summary>Nothing unmanaged is held here; kept for the callers' using/Dispose.</summary>
        public void Dispose()
        {
        }
    }
}
