/*
 * Converts model formats that need outside tools into a temporary file that can then be imported.
 * FreeCAD formats are tessellated to OBJ, and .blend files are exported to binary glTF through
 * Blender. Preimport returns the new file path, or null when no tool applies.
 */
using BaseX;
using System;
using System.IO;
using System.Linq;

namespace CodeX
{
    public static class ModelPreimporter
    {
        /// <summary>
        /// Passed to FreeCAD's tessellation, which clamps values below 0.01.
        /// </summary>
        public const float DEFAULT_TESSELATION = .5f;

        // Formats that aren't directly supported by Assimp, need some conversion
        public static string Preimport(string model, string tempPath)
        {
            // Normalizes the extension, e.g. "Part.STEP" gives "step"; a name without an extension
            // gives "".
            var extension = Path.GetExtension(model).Replace(".", "").ToLower();

            // FreeCAD formats are checked first, and only when FreeCAD was found; otherwise such
            // files fall through to null.
            if (FreeCADInterface.IsAvailable && FreeCADInterface.SupportedFormats.Contains(extension))
            {
                var tempFile = Path.Combine(tempPath, Path.ChangeExtension(Path.GetTempFileName(), "obj"));
                FreeCADInterface.Tesselate(model, tempFile, ModelPreimporter.DEFAULT_TESSELATION);

                return tempFile;
            }

            if (extension == "blend" && BlenderInterface.IsAvailable)
            {
                var tempFile = Path.Combine(tempPath, Path.ChangeExtension(Path.GetTempFileName(), "glb"));
                BlenderInterface.ExportToGLTF(model, tempFile);
                return tempFile;
            }

            return null;
        }
    }
}
