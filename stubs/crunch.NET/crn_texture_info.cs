// Stand-in for crunch.NET's crn_texture_info: the header of a .crn file.
namespace crunch.NET
{
	public struct crn_texture_info
	{
		public uint width;
		public uint height;
		public uint levels;
		public crn_format format;
	}
}
