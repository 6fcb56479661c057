/*
 * Reads a point cloud file into a MeshX with one PointSubmesh, choosing the reader by file
 * extension. LAS and LAZ files go through the laszip library, and PTS files are parsed as text
 * lines. Both readers check the declared point count before growing the mesh. They then fill
 * positions, point indices and, where present, colors by index, so point i is vertex i.
 */
using System;
using System.Globalization;
using System.IO;
using BaseX;
using laszip.net;

namespace CodeX
{
    /// <summary>
    /// Loads point clouds into point meshes.
    /// </summary>
    public static class PointCloudDecoder
    {
        public static MeshX Decode(string file)
        {
            // The extension is lowered first, so .LAZ and .Pts match the cases too.
            string extension = Path.GetExtension(file).ToLower();
            switch (extension)
            {
                case ".laz":
                case ".las":
                    return DecodeLAZ(file);
                case ".pts":
                    return DecodeASCII_PTS(file);
                default:
                    throw new Exception("Unsupported extension: " + extension);
            }
        }

        public static MeshX DecodeASCII_PTS(string file)
        {
            using (StreamReader reader = File.OpenText(file))
            {
                var mesh = new MeshX();
                PointSubmesh points = mesh.AddSubmesh<PointSubmesh>();

                // The first line holds the point count. Every point needs at least one byte of
                // text, so a count above the file's byte length cannot be right and is rejected
                // before the mesh is grown.
                int count = int.Parse(reader.ReadLine());
                if (count < 0 || count > reader.BaseStream.Length)
                    throw new InvalidDataException("Invalid point count: " + count);

                // Vertex and point counts are raised together because the loop writes vertex i and
                // point index i for each i below count.
                mesh.IncreaseVertexCount(count);
                mesh.IncreasePointCount(count);

                for (int i = 0; i < count; i++)
                {
                    string[] values = reader.ReadLine().Split(' ');
                    points.RawIndicies[i] = i;

                    try
                    {
                        mesh.RawPositions[i] = new float3(
                            float.Parse(values[0], CultureInfo.InvariantCulture),
                            float.Parse(values[1], CultureInfo.InvariantCulture),
                            float.Parse(values[2], CultureInfo.InvariantCulture));

                        // Color needs at least seven fields and the fourth field is never read, so
                        // "1 2 3 x 255 128 0" gives color (255,128,0) with full alpha.
                        if (values.Length >= 7)
                        {
                            byte r = byte.Parse(values[4]);
                            byte g = byte.Parse(values[5]);
                            byte b = byte.Parse(values[6]);
                            mesh.HasColors = true;
                            mesh.RawColors[i] = new color32(r, g, b, 255);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A line that fails to parse is logged and skipped, which leaves that
                        // vertex at its default value, and reading goes on with the next line.
                        UniLog.Warning(string.Format("Error parsing point {0}: ", i) + ex.Message, false);
                    }
                }

                return mesh;
            }
        }

        public static MeshX DecodeLAZ(string file)
        {
            var reader = new laszip_dll();
            bool isCompressed = false;
            // The call sets isCompressed, which decides below whether the file size can be used to
            // check the point count.
            reader.laszip_open_reader(file, ref isCompressed);

            var mesh = new MeshX();
            PointSubmesh points = mesh.AddSubmesh<PointSubmesh>();

            long pointRecords = reader.header.number_of_point_records;
            bool validCount = pointRecords <= int.MaxValue;
            // For uncompressed data each record takes exactly point_data_record_length bytes, so
            // 1000 records of 34 bytes need 34000 bytes after the point data offset. Compressed
            // sizes can't be checked this way, so only the int range is checked for them.
            if (validCount && !isCompressed && reader.header.point_data_record_length > 0)
            {
                long available = new FileInfo(file).Length - reader.header.offset_to_point_data;
                validCount = pointRecords * reader.header.point_data_record_length <= available;
            }

            if (!validCount)
            {
                // The reader is closed before throwing so the file is not left open.
                reader.laszip_close_reader();
                throw new InvalidDataException("Invalid point count: " + pointRecords);
            }

            int count = (int)pointRecords;
            mesh.IncreaseVertexCount(count);
            mesh.IncreasePointCount(count);

            double[] coordinates = new double[3];
            for (int i = 0; i < count; i++)
            {
                reader.laszip_read_point();
                // Fills the reused array with the current point's coordinates, which are then
                // narrowed to float.
                reader.laszip_get_coordinates(coordinates);

                points.RawIndicies[i] = i;
                mesh.RawPositions[i] = new float3((float)coordinates[0], (float)coordinates[1], (float)coordinates[2]);

                if (reader.point.rgb != null && reader.point.rgb.Length >= 3)
                {
                    mesh.HasColors = true;
                    // Channels are 16-bit, so dividing by 65535 maps them to 0..1, and 32768
                    // becomes about 0.5.
                    mesh.RawColors[i] = new color(
                        reader.point.rgb[0] / 65535f,
                        reader.point.rgb[1] / 65535f,
                        reader.point.rgb[2] / 65535f,
                        1f);
                }
            }

            reader.laszip_close_reader();
            return mesh;
        }
    }
}
