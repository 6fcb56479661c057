/*
 * Gives indexed access to 2D slices that are either held in a list or loaded from file paths on
 * demand. In path mode it keeps the two most recently loaded slices in slots 0 and 1, so nearby
 * lookups such as the slice pair SampleSlices asks for do not reload files.
 */
using System;
using System.Collections.Generic;
using BaseX;

namespace CodeX
{
	internal class SliceAccessor
	{
		private List<string> paths;

		private List<Bitmap2D> slices;

		/// <summary>
		/// Layer numbers of the two cached slots. A value of -1 means empty, since it never matches
		/// a real layer.
		/// </summary>
		private int slice0layer = -1;

		private int slice1layer = -1;

		public int Count
		{
			get
			{
				List<string> list = paths;
				return list?.Count ?? slices.Count;
			}
		}

		public SliceAccessor(List<string> paths)
		{
			this.paths = paths;
			slices = new List<Bitmap2D>();
			slices.Add(null);
			slices.Add(null);
		}

		public SliceAccessor(List<Bitmap2D> slices)
		{
			this.slices = slices;
		}

		public Bitmap2D GetSlice(int layer)
		{
			if (paths == null)
			{
				return slices[layer];
			}
			if (layer == slice0layer)
			{
				return slices[0];
			}
			if (layer == slice1layer)
			{
				return slices[1];
			}
			// On a miss, slot 1 moves to slot 0 and the new layer loads into slot 1. For example,
			// requesting 3, then 4, then 5 leaves layers 4 and 5 cached.
			slices[0] = slices[1];
			slice0layer = slice1layer;
			slice1layer = layer;
			slices[1] = Bitmap2D.Load(paths[layer], false, false, AlphaHandling.KeepOriginal);
			// A slice that loads with zero width or height counts as a failed load.
			if (slices[1].Size.x == 0 || slices[1].Size.y == 0)
			{
				throw new Exception("Error loading slice file: " + paths[layer]);
			}
			return slices[1];
		}
	}
}
