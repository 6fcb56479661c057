/*
 * Writes a MeshX as Wavefront OBJ text: every vertex position, then UVs and normals when the mesh
 * has them, then one face line per triangle of each triangle submesh. UVs and normals are written
 * per vertex in the same order as positions. Each face corner can therefore use one index for all
 * three, which FaceVertex builds.
 */
using System.Globalization;
using System.IO;
using BaseX;

namespace CodeX
{
    /// <summary>
    /// Writes meshes in the Wavefront OBJ text format.
    /// </summary>
    public static class WavefrontExporter
    {
        public static void ExportAsOBJ(this MeshX meshx, string file)
        {
            // File.Create truncates an existing file, and the stream is closed when writing ends.
            using (FileStream stream = File.Create(file))
            {
                ExportAsOBJ(meshx, stream);
            }
        }

        public static void ExportAsOBJ(this MeshX meshx, Stream stream)
        {
            CultureInfo culture = CultureInfo.InvariantCulture;
            // The writer is flushed but not disposed, so the caller's stream stays open after
            // export.
            var writer = new StreamWriter(stream);

            writer.WriteLine("# Exported from MeshX");
            writer.WriteLine();

            for (int i = 0; i < meshx.VertexCount; i++)
            {
                float3 position = meshx.RawPositions[i];
                writer.WriteLine("v " + position.x.ToString(culture) + " " + position.y.ToString(culture) + " " + position.z.ToString(culture));
            }

            if (meshx.HasUV0s)
            {
                writer.WriteLine();
                for (int i = 0; i < meshx.VertexCount; i++)
                {
                    float2 uv = meshx.RawUV0s[i];
                    writer.WriteLine("vt " + uv.x.ToString(culture) + " " + uv.y.ToString(culture));
                }
            }

            if (meshx.HasNormals)
            {
                writer.WriteLine();
                for (int i = 0; i < meshx.VertexCount; i++)
                {
                    float3 normal = meshx.RawNormals[i];
                    writer.WriteLine("vn " + normal.x.ToString(culture) + " " + normal.y.ToString(culture) + " " + normal.z.ToString(culture));
                }
            }

            writer.WriteLine();

            foreach (Submesh submesh in meshx.Submeshes)
            {
                // Point and other non-triangle submeshes are left out of the file.
                if (!(submesh is TriangleSubmesh triangles))
                    continue;

                for (int i = 0; i < triangles.Count; i++)
                {
                    Triangle triangle = triangles.GetTriangle(i);
                    writer.WriteLine("f " +
                        FaceVertex(triangle.Vertex0IndexUnsafe, meshx.HasUV0s, meshx.HasNormals) + " " +
                        FaceVertex(triangle.Vertex1IndexUnsafe, meshx.HasUV0s, meshx.HasNormals) + " " +
                        FaceVertex(triangle.Vertex2IndexUnsafe, meshx.HasUV0s, meshx.HasNormals));
                }
            }

            writer.Flush();
        }

        private static string FaceVertex(int index, bool hasUV, bool hasNormal)
        {
            // OBJ indices start at 1. Vertex 0 with UVs and normals gives 1/1/1, with normals only
            // 1//1, with UVs only 1/1, and with neither 1.
            string n = (index + 1).ToString(CultureInfo.InvariantCulture);
            if (hasNormal)
                return hasUV ? n + "/" + n + "/" + n : n + "//" + n;
            return hasUV ? n + "/" + n : n;
        }
    }
}
