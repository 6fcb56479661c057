using BaseX;
using SharpFont;

namespace CodeX
{
    public partial class FreeTypeFont
    {
        /// <summary>
        /// Outline points of an unscaled glyph hold font units in their raw value; the ratio
        /// brings them to EM space.
        /// </summary>
        private float2 ToNeos(ref FTVector point)
        {
            return new float2(point.X.Value * conversionRatio, point.Y.Value * conversionRatio);
        }

        private static float2 ToNeosStatic(ref FTVector point)
        {
            return new float2(point.X.Value * staticConversionRatio, point.Y.Value * staticConversionRatio);
        }
    }
}
