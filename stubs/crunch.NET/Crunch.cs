// Stand-in for crunch.NET's Crunch: no crunch codec is served, so Compress returns null and
// Decompress false, which the callers treat as a failed compression or load.
using System;
using System.Collections.Generic;

namespace crunch.NET
{
	public static class Crunch
	{
		public static byte[] Compress(List<List<Memory<byte>>> faces, crn_comp_params compParams, object mipParams, int maxThreads)
		{
			return null;
		}

		public static bool Decompress(byte[] data, List<List<Memory<byte>>> faces, out crn_texture_info textureInfo, Action<crn_texture_info> allocate)
		{
			textureInfo = default;
			return false;
		}
	}
}
