// Replacement of SharpFont's FTVector26Dot6 (the kerning vector); the kerning comes from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public struct FTVector26Dot6
    {
        public FTVector26Dot6(int x, int y)
        {
            X = Fixed26Dot6.FromRawValue(x);
            Y = Fixed26Dot6.FromRawValue(y);
        }

        public Fixed26Dot6 X { get; set; }
        public Fixed26Dot6 Y { get; set; }
    }
}
