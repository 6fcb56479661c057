// Replacement of laszip.net's laszip_header (no package serves it): the LAS public header
// fields the reader needs.
namespace laszip.net
{
    public class laszip_header
    {
        public byte version_major;
        public byte version_minor;
        public uint offset_to_point_data;
        public byte point_data_format;
        public ushort point_data_record_length;
        public uint number_of_point_records;
        public double x_scale_factor;
        public double y_scale_factor;
        public double z_scale_factor;
        public double x_offset;
        public double y_offset;
        public double z_offset;
    }
}
