/*
 * Locates a Blender executable once, in the static constructor, and runs Python scripts through it
 * to export a scene file to FBX or glTF. The search tries a Tools\Blender folder under the current
 * working directory first. It then tries the fixed searchLocations and stops at the first
 * blender.exe it finds, setting RootDir and Executable together. Each export builds a small bpy
 * script and hands it to RunScript. RunScript writes the script to a temporary .py file, starts
 * Blender on it with a hidden window, blocks until Blender exits and then deletes the script.
 */
using BaseX;
using System;
using System.Diagnostics;
using System.IO;

namespace CodeX
{
    public static class BlenderInterface
    {
        // Blender
        private static string[] searchLocations = new string[] {
            "C:\\Program Files",
            "C:\\Program Files (x86)",
            "C:\\Program Files (x86)\\Steam\\steamapps\\common\\Blender"
        };

        public static bool IsAvailable => File.Exists(Executable);
        public static string RootDir { get; private set; }
        public static string Executable { get; private set; }

        /// <summary>
        /// On any exception the error is logged and both properties stay null, so IsAvailable
        /// reports false.
        /// </summary>
        static BlenderInterface()
        {
            try
            {
                // Project local
                var absolute = Path.GetFullPath("Tools\\Blender\\blender.exe");
                if (File.Exists(absolute))
                {
                    RootDir = PathUtility.GetDirectoryName(absolute);
                    Executable = absolute;
                    return;
                }

                // Search Program Files and Steam
                foreach (var loc in searchLocations)
                {
                    if (!Directory.Exists(loc))
                        continue;

                    string fullPath;

                    // First, Program Files, Program Files (x86)
                    if (loc.IndexOf("blender", StringComparison.InvariantCultureIgnoreCase) < 0)
                    {
                        foreach (var dir in Directory.GetDirectories(loc))
                        {
                            var dirName = Path.GetFileName(dir);
                            if (dirName.ToLower().Contains("blender foundation"))
                                foreach (var subDir in Directory.GetDirectories(dir))
                                {
                                    fullPath = Path.Combine(subDir, "blender.exe");
                                    if (File.Exists(fullPath))
                                    {
                                        RootDir = subDir;
                                        Executable = fullPath;
                                        return;
                                    }
                                }
                        }
                    }

                    // Then, Program Files, Program Files (x86), Steam
                    fullPath = Path.Combine(loc, "blender.exe");
                    if (File.Exists(fullPath))
                    {
                        RootDir = loc;
                        Executable = fullPath;
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                UniLog.Error("Error when detecting Blender: " + e, true);
            }
        }

        public static void ExportToFBX(string input, string output)
        {
            // Slashes become backslashes, and every backslash is then doubled so the path survives
            // inside the Python u"..." literal, e.g. C:/a/b.fbx is written into the script as
            // C:\\a\\b.fbx.
            output = output.Replace("/", "\\").Replace("\\", "\\\\");
            output = output.EscapeUnicodeCharacters();
            // Braces are doubled because the argument string goes through string.Format in
            // RunScript, e.g. a{b}.blend becomes a{{b}}.blend and is restored by the formatting;
            // the {{0}} here becomes the {0} slot for the script path.
            input = input?.Replace("{", "{{").Replace("}", "}}");
            RunScript("import bpy\r\nbpy.ops.export_scene.fbx(filepath=u\"" + output + "\")", $"\"{input}\" --background --python \"{{0}}\"");
        }

        public static void ExportToGLTF(string input, string output)
        {
            output = output.Replace("/", "\\").Replace("\\", "\\\\");
            output = output.EscapeUnicodeCharacters();
            input = input?.Replace("{", "{{").Replace("}", "}}");
            RunScript("import bpy\r\nbpy.ops.export_scene.gltf(filepath=u\"" + output + "\")", $"\"{input}\" --background --python \"{{0}}\"");
        }

        /// <summary>
        /// The default uses Blender's short -b/-P flags; both exporters pass their own argument
        /// string instead.
        /// </summary>
        private static void RunScript(string script, string arguments = "-b -P \"{0}\"")
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + ".py");
            File.WriteAllText(file, script);

            var formattedArguments = string.Format(arguments, file);
            // --disable-autoexec stops Blender from running Python scripts embedded in the opened
            // .blend file.
            formattedArguments = "--disable-autoexec " + formattedArguments;
            var startInfo = new ProcessStartInfo(Executable, formattedArguments)
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                UseShellExecute = false
            };
            var process = Process.Start(startInfo);
            // Blocks the caller until Blender finishes, so the output file exists, if Blender
            // wrote it, when an export returns.
            process.WaitForExit();
            File.Delete(file);
        }
    }
}
