/*
 * Splits a mesh into convex hull meshes by running an external VHACD executable. Decompose clamps
 * the tuning values to the ranges in the constants and writes the mesh to a temporary OBJ file. It
 * then starts the tool with a command line naming that file and a temporary VRML output file. The
 * returned task is completed from the process's Exited event, where the VRML output is parsed.
 * ExtractHulls then walks the parsed node tree and turns each shape into a MeshX wrapped in a
 * ComputedConvexHull.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BaseX;
using Graph3D.Vrml;
using Graph3D.Vrml.Fields;
using Graph3D.Vrml.Nodes;
using Graph3D.Vrml.Nodes.Geometry;
using Graph3D.Vrml.Nodes.Grouping;
using Graph3D.Vrml.Parser;
using Graph3D.Vrml.Tokenizer;

namespace CodeX
{
    /// <summary>
    /// Runs the external VHACD tool to split a mesh into convex hulls.
    /// </summary>
    public static class VHACDInterface
    {
        /// <summary>
        /// MIN_/MAX_ pairs bound the clamping in Decompose, and the DEFAULT_ values are its
        /// optional parameter defaults. Float weights with no pair are clamped to 0..1 instead.
        /// </summary>
        public const int MIN_RESOLUTION = 10000;
        public const int MAX_RESOLUTION = 16000000;
        public const int DEFAULT_RESOLUTION = 100000;
        public const int MIN_DEPTH = 1;
        public const int MAX_DEPTH = 32;
        public const int DEFAULT_DEPTH = 20;
        public const float DEFAULT_CONCAVITY = 0.0025f;
        public const int DEFAULT_DOWNSAMPLING = 4;
        public const int MIN_DOWNSAMPLING = 1;
        public const int MAX_DOWNSAMPLING = 16;
        public const float DEFAULT_ALPHA = 0.05f;
        public const float DEFAULT_BETA = 0.05f;
        public const float DEFAULT_GAMMA = 0.00125f;
        public const float DEFAULT_DELTA = 0.05f;
        public const bool DEFAULT_PCA = false;
        public const DecompositionMode DEFAULT_MODE = DecompositionMode.Voxel;
        public const int MIN_MAX_VERTICES = 4;
        public const int MAX_MAX_VERTICES = 1024;
        public const int DEFAULT_MAX_VERTICES = 64;
        public const float MIN_MIN_VOLUME = 0f;
        public const float MAX_MIN_VOLUME = 0.01f;
        public const float DEFAULT_MIN_VOLUME = 0.0001f;
        public const bool DEFAULT_CONVEX_HULL_APPROXIMATION = true;

        /// <summary>
        /// Sent to the tool as its integer value in --mode, so changing these numbers changes what
        /// the tool receives.
        /// </summary>
        public enum DecompositionMode
        {
            Voxel = 0,
            Tetrahedron = 1,
        }

        /// <summary>
        /// A relative path, resolved against the current directory both by IsAvailable and when the
        /// tool is started.
        /// </summary>
        public static string Executable { get; set; } = "RuntimeData\\vhacd.exe";

        public static bool IsAvailable
        {
            get { return File.Exists(Executable); }
        }

        public static Task<List<ComputedConvexHull>> Decompose(MeshX mesh,
            int resolution = DEFAULT_RESOLUTION,
            int depth = DEFAULT_DEPTH,
            float concavity = DEFAULT_CONCAVITY,
            int planeDownsampling = DEFAULT_DOWNSAMPLING,
            int convexHullDownsampling = DEFAULT_DOWNSAMPLING,
            float alpha = DEFAULT_ALPHA,
            float beta = DEFAULT_BETA,
            float gamma = DEFAULT_GAMMA,
            float delta = DEFAULT_DELTA,
            bool pca = DEFAULT_PCA,
            DecompositionMode mode = DEFAULT_MODE,
            int maxVerticesPerHull = DEFAULT_MAX_VERTICES,
            float minVolumePerHull = DEFAULT_MIN_VOLUME,
            bool convexHullApproximation = DEFAULT_CONVEX_HULL_APPROXIMATION)
        {
            // Checked before any temp file is written or any task is created.
            if (!IsAvailable)
                throw new InvalidOperationException("VHACD decomposition isn't available. Make sure that the vhacd executable is located in the correct folder.");

            var completionSource = new TaskCompletionSource<List<ComputedConvexHull>>();

            // Out-of-range values are clamped, not rejected, so a resolution of 5000 becomes 10000
            // and a depth of 40 becomes 32.
            resolution = MathX.Clamp(resolution, MIN_RESOLUTION, MAX_RESOLUTION);
            depth = MathX.Clamp(depth, MIN_DEPTH, MAX_DEPTH);
            concavity = MathX.Clamp01(concavity);
            planeDownsampling = MathX.Clamp(planeDownsampling, MIN_DOWNSAMPLING, MAX_DOWNSAMPLING);
            convexHullDownsampling = MathX.Clamp(convexHullDownsampling, MIN_DOWNSAMPLING, MAX_DOWNSAMPLING);
            alpha = MathX.Clamp01(alpha);
            beta = MathX.Clamp01(beta);
            gamma = MathX.Clamp01(gamma);
            delta = MathX.Clamp01(delta);
            maxVerticesPerHull = MathX.Clamp(maxVerticesPerHull, MIN_MAX_VERTICES, MAX_MAX_VERTICES);
            minVolumePerHull = MathX.Clamp(minVolumePerHull, MIN_MIN_VOLUME, MAX_MIN_VOLUME);

            CultureInfo culture = CultureInfo.InvariantCulture;

            // The mesh is written before launch so the tool can read it. The output path is only
            // named here and is created by the tool.
            string inputFile = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + ".obj");
            mesh.ExportAsOBJ(inputFile);
            string outputFile = Path.Combine(Path.GetTempPath(), Path.GetTempFileName() + ".wrl");

            // Numbers use the invariant culture so decimals always have a dot, as in --concavity
            // 0.0025. Booleans are sent as 1 or 0 and the mode as its integer.
            string arguments =
                "--input \"" + inputFile + "\" --output \"" + outputFile + "\" " +
                string.Format("--resolution {0} --depth {1} --concavity {2} ", resolution, depth, concavity.ToString(culture)) +
                string.Format("--planeDownsampling {0} --convexHullDownsampling {1} ", planeDownsampling, convexHullDownsampling) +
                "--alpha " + alpha.ToString(culture) +
                " --beta " + beta.ToString(culture) +
                " --gamma " + gamma.ToString(culture) +
                " --delta " + delta.ToString(culture) + " " +
                string.Format("--pca {0} --mode {1} --maxNumVerticesPerCH {2} --minVolumePerCH {3} ",
                    pca ? 1 : 0, (int)mode, maxVerticesPerHull, minVolumePerHull.ToString(culture)) +
                string.Format("--convexhullApproximation {0}", convexHullApproximation ? 1 : 0);

            // CreateNoWindow only takes effect when UseShellExecute is off.
            var startInfo = new ProcessStartInfo(Path.GetFullPath(Executable), arguments)
            {
                WindowStyle = ProcessWindowStyle.Hidden,
                CreateNoWindow = true,
                UseShellExecute = false
            };

            var process = new Process();
            process.StartInfo = startInfo;
            // Without this the Exited event would not be raised and the returned task would never
            // complete.
            process.EnableRaisingEvents = true;
            process.Exited += (sender, e) =>
            {
                // Runs once the tool exits. A missing output file fails the task; otherwise the
                // parsed hulls become the result.
                if (File.Exists(outputFile))
                {
                    FileStream stream = File.OpenRead(outputFile);
                    var tokenizer = new Vrml97Tokenizer(stream);
                    var parser = new VrmlParser(tokenizer);
                    var scene = new VrmlScene();
                    parser.Parse(scene);

                    var hulls = new List<ComputedConvexHull>();
                    // The scene root is cast to a grouping node, and its children are searched for
                    // shapes.
                    ExtractHulls(((GroupingNode)scene.Root).Children, hulls);
                    completionSource.SetResult(hulls);

                    tokenizer.Dispose();
                    stream.Dispose();
                    File.Delete(inputFile);
                    File.Delete(outputFile);
                }
                else
                {
                    completionSource.SetException(new FileNotFoundException("File does not exist: " + outputFile));
                }

                process.Dispose();
            };

            process.Start();
            // Priority is lowered right after start, so the tool runs below the normal process
            // priority.
            process.PriorityClass = ProcessPriorityClass.BelowNormal;

            return completionSource.Task;
        }

        /// <summary>
        /// Walks the VRML children depth first, descending into Group nodes and turning each
        /// Shape's indexed face set into one hull. Other node types are skipped.
        /// </summary>
        private static void ExtractHulls(MFNode node, List<ComputedConvexHull> hulls)
        {
            foreach (BaseNode child in node.Values)
            {
                if (child is GroupNode group)
                {
                    ExtractHulls(group.Children, hulls);
                    continue;
                }

                if (!(child is ShapeNode shape))
                    continue;

                var faceSet = shape.Geometry as IndexedFaceSetNode;
                var coordinates = faceSet.Coord.Node as CoordinateNode;

                var hullMesh = new MeshX();
                // Each coordinate point becomes a vertex in file order, so coordIndex values can
                // be used as vertex indices directly.
                foreach (SFVec3f point in coordinates.Point.Values)
                {
                    float3 position = new float3(point.X, point.Y, point.Z);
                    hullMesh.AddVertex(ref position);
                }

                List<int> indices = faceSet.CoordIndex.Values.Select(index => index.Value).ToList();

                TriangleSubmesh submesh = hullMesh.AddSubmesh<TriangleSubmesh>();
                // VRML ends each face in coordIndex with -1, so with triangle faces every fourth
                // entry is a separator: [0,1,2,-1,0,2,3,-1] gives triangles 0,1,2 and 0,2,3.
                for (int i = 0; i < indices.Count; i += 4)
                    submesh.AddTriangle(indices[i], indices[i + 1], indices[i + 2]);

                var hull = new ComputedConvexHull();
                hull.Mesh = hullMesh;
                hulls.Add(hull);
            }
        }
    }
}
