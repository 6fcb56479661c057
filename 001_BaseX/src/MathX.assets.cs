namespace BaseX
{
    public static partial class MathX
    {
        /// <summary>
        /// True for 1, 2, 4, 8, ...; false for zero and negative values.
        /// </summary>
        public static bool IsPowerOfTwo(int value) => value > 0 && (value & (value - 1)) == 0;
    }
}
