// Replacement of laszip.net's laszip_dll (no package serves it): reads uncompressed LAS files
// (point formats 0-5) by hand; a compressed LAZ file is refused with NotSupportedException.
using System;
using System.IO;
using System.Text;

namespace laszip.net
{
    public class laszip_dll
    {
        public laszip_header header = new laszip_header();
        public laszip_point point = new laszip_point();

        private FileStream stream;
        private byte[] record;

        /// <summary>
        /// Failures throw here, where laszip.net returns a non-zero code. Only the header fields
        /// set below are read; every other header field keeps its default.
        /// </summary>
        public int laszip_open_reader(string file_name, ref bool is_compressed)
        {
            stream = File.OpenRead(file_name);
            try
            {
                var reader = new BinaryReader(stream);
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "LASF")
                    throw new InvalidDataException("Not a LAS file (no LASF signature): " + file_name);

                stream.Position = 24;
                header.version_major = reader.ReadByte();
                header.version_minor = reader.ReadByte();
                stream.Position = 96;
                header.offset_to_point_data = reader.ReadUInt32();
                reader.ReadUInt32(); // number of variable length records
                header.point_data_format = reader.ReadByte();
                header.point_data_record_length = reader.ReadUInt16();
                header.number_of_point_records = reader.ReadUInt32();
                stream.Position = 131;
                header.x_scale_factor = reader.ReadDouble();
                header.y_scale_factor = reader.ReadDouble();
                header.z_scale_factor = reader.ReadDouble();
                header.x_offset = reader.ReadDouble();
                header.y_offset = reader.ReadDouble();
                header.z_offset = reader.ReadDouble();

                // LASzip marks compressed point data by setting the top bits of the format byte.
                is_compressed = (header.point_data_format & 0xC0) != 0;
                if (is_compressed)
                    throw new NotSupportedException("Compressed LAZ point data isn't supported, only uncompressed LAS: " + file_name);
                if (header.point_data_format > 5)
                    throw new NotSupportedException("LAS point data format " + header.point_data_format + " isn't supported (0-5 are): " + file_name);
                if (header.point_data_record_length < MinimumRecordLength(header.point_data_format))
                    throw new InvalidDataException("LAS point record length " + header.point_data_record_length + " is too short for format " + header.point_data_format);

                record = new byte[header.point_data_record_length];
                point.rgb = RgbOffset(header.point_data_format) >= 0 ? new ushort[4] : null;
                stream.Position = header.offset_to_point_data;
                return 0;
            }
            catch
            {
                laszip_close_reader();
                throw;
            }
        }

        /// <summary>
        /// Only X, Y, Z and, for formats 2, 3 and 5, rgb are filled, while laszip.net fills the
        /// other point fields too. Reading past the last record throws EndOfStreamException instead
        /// of returning a code.
        /// </summary>
        public int laszip_read_point()
        {
            stream.ReadExactly(record);
            point.X = BitConverter.ToInt32(record, 0);
            point.Y = BitConverter.ToInt32(record, 4);
            point.Z = BitConverter.ToInt32(record, 8);
            int rgbOffset = RgbOffset(header.point_data_format);
            if (rgbOffset >= 0)
                for (int i = 0; i < 3; i++)
                    point.rgb[i] = BitConverter.ToUInt16(record, rgbOffset + 2 * i);
            return 0;
        }

        public int laszip_get_coordinates(double[] coordinates)
        {
            coordinates[0] = point.X * header.x_scale_factor + header.x_offset;
            coordinates[1] = point.Y * header.y_scale_factor + header.y_offset;
            coordinates[2] = point.Z * header.z_scale_factor + header.z_offset;
            return 0;
        }

        public int laszip_close_reader()
        {
            stream?.Dispose();
            stream = null;
            return 0;
        }

        // Formats 1, 3, 4 and 5 add a GPS time after the 20 base bytes; 2, 3 and 5 add RGB.
        private static int RgbOffset(byte format) => format == 2 ? 20 : format == 3 || format == 5 ? 28 : -1;

        private static int MinimumRecordLength(byte format) => new[] { 20, 28, 26, 34, 57, 63 }[format];
    }
}
