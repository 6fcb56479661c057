// Replacement of SharpFont's FTVector (an FT_Vector of the outline walk); the points come from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public struct FTVector
    {
        public FTVector(int x, int y)
        {
            X = Fixed16Dot16.FromRawValue(x);
            Y = Fixed16Dot16.FromRawValue(y);
        }

        /// <summary>Raw FT_Pos in X.Value/Y.Value: font units, y up, for a glyph loaded with LoadFlags.NoScale.</summary>
        public Fixed16Dot16 X { get; set; }
        public Fixed16Dot16 Y { get; set; }
    }
}
