// Stand-in for crunch.NET's crn_comp_flags; no crunch codec is served.
using System;

namespace crunch.NET
{
	[Flags]
	public enum crn_comp_flags : uint
	{
		normal_map = 1
	}
}
