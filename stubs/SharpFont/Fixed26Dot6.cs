// Replacement of SharpFont's Fixed26Dot6 (FreeType 26.6 fixed point); the values come from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public struct Fixed26Dot6
    {
        /// <summary>The raw value; with LoadFlags.NoScale or KerningMode.Unscaled FreeType puts font units here.</summary>
        public int Value { get; private set; }

        public static Fixed26Dot6 FromRawValue(int value) => new Fixed26Dot6 { Value = value };

        public float ToSingle() => Value / 64f;

        public override string ToString() => ToSingle().ToString();
    }
}
