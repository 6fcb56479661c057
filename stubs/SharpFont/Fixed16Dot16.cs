// Replacement of SharpFont's Fixed16Dot16 (FreeType 16.16 fixed point); the values come from StbTrueTypeSharp 1.26.12.
namespace SharpFont
{
    public struct Fixed16Dot16
    {
        /// <summary>The raw value; for an outline loaded with LoadFlags.NoScale FreeType puts font units here.</summary>
        public int Value { get; private set; }

        public static Fixed16Dot16 FromRawValue(int value) => new Fixed16Dot16 { Value = value };

        public float ToSingle() => Value / 65536f;

        public override string ToString() => ToSingle().ToString();
    }
}
