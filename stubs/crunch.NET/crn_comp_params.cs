// Stand-in for crunch.NET's crn_comp_params: the compression settings the code fills in.
namespace crunch.NET
{
	public class crn_comp_params
	{
		public uint width;
		public uint height;
		public uint levels;
		public uint faces;
		public crn_comp_flags flags;
		public crn_format format;
	}
}
