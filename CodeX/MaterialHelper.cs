/*
 * Guesses a texture's role from its file name by case-insensitive substring tests, where the first
 * test in the fixed order wins. For example, "rock_normal_rough.png" gives Normal because normal
 * is tested before rough, and a name matching nothing gives UNKNOWN.
 */
using System;
using System.Linq;

namespace CodeX
{
    public static class MaterialHelper
    {
        public static TextureType DetermineTextureType(string filename)
        {
            filename = filename.ToLower();
            if (filename.Contains("diffuse") || filename.Contains("albedo")) return TextureType.Albedo;
            if (filename.Contains("normal") || filename.Contains("norm")) return TextureType.Normal;
            if (filename.Contains("gloss")) return TextureType.Gloss;
            if (filename.Contains("rough")) return TextureType.Roughness;
            if (filename.Contains("height")) return TextureType.Height;
            if (filename.Contains("emit") || filename.Contains("emiss") || filename.Contains("unlit")) return TextureType.Emissive;
            if (filename.Contains("ambient")) return TextureType.AmbientOcclusion;
            return TextureType.UNKNOWN;
        }
    }
}
