/*
 * Finds a FreeCAD installation folder under Program Files and uses its command-line executable to
 * tessellate CAD files into meshes. The static constructor sets RootDir, and Executable is derived
 * from it on each read. Tesselate escapes the paths, clamps the tessellation value and builds a
 * Part/Mesh script. RunScript writes that script to a temporary .py file, runs it, waits for it to
 * finish and deletes it.
 */
using BaseX;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;

namespace CodeX
{
    public static class FreeCADInterface
    {
        // FreeCAD
        private static string[] searchLocations = new string[] {
            "C:\\Program Files",
            "C:\\Program Files (x86)",
        };

        /// <summary>
        /// Lowercase extensions without the dot; ModelPreimporter compares normalized extensions
        /// against this list.
        /// </summary>
        public static string[] SupportedFormats = new string[] {
            "stp", "step", "inp", "brep", "brp", "frd", "iges", "igs", "iv", "oca", "gcad"
        };

        public static bool IsAvailable => File.Exists(Executable);
        public static string RootDir { get; private set; }
        /// <summary>
        /// Null until a folder is found; IsAvailable then reports false because File.Exists returns
        /// false for null.
        /// </summary>
        public static string Executable
        {
            get
            {
                if (RootDir != null)
                    return Path.Combine(RootDir, "bin\\FreeCADCmd.exe");

                return null;
            }
        }

        /// <summary>
        /// Picks the first folder whose name contains "freecad" in any case, without checking that
        /// bin\FreeCADCmd.exe exists; IsAvailable does that check later.
        /// </summary>
        static FreeCADInterface()
        {
            try
            {
                foreach (var loc in searchLocations)
                {
                    if (!Directory.Exists(loc))
                        continue;

                    foreach (var dir in Directory.GetDirectories(loc))
                    {
                        var dirName = Path.GetFileName(dir);
                        if (dirName.ToLower().Contains("freecad"))
                        {
                            RootDir = dir;
                            return;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                UniLog.Error("Error when detecting FreeCAD: " + e, true);
            }
        }

        public static void Tesselate(string input, string output, float tesselation)
        {
            // Backslashes are doubled for Python string literals, e.g. D:/m/p.step becomes
            // D:\\m\\p.step inside u"...".
            input = input.Replace("/", "\\").Replace("\\", "\\\\");
            output = output.Replace("/", "\\").Replace("\\", "\\\\");

            input = input.EscapeUnicodeCharacters();
            output = output.EscapeUnicodeCharacters();

            // Values below 0.01, including zero or negatives, are raised to 0.01.
            tesselation = MathX.Max(tesselation, 0.01f);

            // The number is formatted with InvariantCulture so the script always gets a '.'
            // decimal point, e.g. 0.5 rather than "0,5".
            RunScript("import Part, Mesh\r\n" +
                      "p = Part.read(u\"" + input + "\")\r\n" +
                      "m = Mesh.Mesh()\r\n" +
                      "m.addFacets(p.tessellate(" + tesselation.ToString(CultureInfo.InvariantCulture) + "))\r\n" +
                      "m.write(u\"" + output + "\")");
        }

        /// <summary>
        /// The script path is passed, quoted, as the only argument, and the call blocks until
        /// FreeCAD exits.
        /// </summary>
        private static void RunScript(string script)
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + ".py");
            File.WriteAllText(file, script);
            var startInfo = new ProcessStartInfo(Executable, $"\"{file}\"")
            {
                WindowStyle = ProcessWindowStyle.Hidden
            };
            var process = Process.Start(startInfo);
            process.WaitForExit();
            File.Delete(file);
        }
    }
}
