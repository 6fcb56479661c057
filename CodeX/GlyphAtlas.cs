using System;
using System.Collections.Concurrent;
using BaseX;

namespace CodeX
{
	public partial class GlyphAtlas
	{
		/// <summary>
		/// Creates an empty atlas for the font's glyphs; packing starts in a square of
		/// packRegionSize and grows up to maxAtlasSize.
		/// </summary>
		public GlyphAtlas(FontX font, GlyphRenderMethod renderMethod, int pixelRange, int padding, int packRegionSize = DEFAULT_PACK_REGION_SIZE, int maxAtlasSize = DEFAULT_MAX_ATLAS_SIZE)
		{
			Font = font;
			RenderMethod = renderMethod;
			PixelRange = pixelRange;
			Padding = padding;
			PackRegionSize = packRegionSize;
			_maxAtlasSize = maxAtlasSize;
			_glyphs = new ConcurrentDictionary<uint, GlyphAtlasData>();
			_rootPackNode = new RectPackNode(new Rect(0f, 0f, packRegionSize, packRegionSize));
		}

		/// <summary>
		/// Packs one glyph: its region is the glyph size plus the pixel range on every side, kept
		/// Padding away from other regions and the atlas edge. It is tried upright, then rotated,
		/// and the atlas grows until it fits; false when it doesn't fit at the maximum size.
		/// </summary>
		public bool Pack(in GlyphPackData glyph)
		{
			float2 regionSize = glyph.size + PixelRange * 2;
			float2 nodeSize = regionSize + Padding * 2;
			while (true)
			{
				bool rotated = false;
				RectPackNode node = _rootPackNode.Insert(in nodeSize);
				if (node == null)
				{
					node = _rootPackNode.Insert(new float2(nodeSize.y, nodeSize.x));
					rotated = node != null;
				}
				if (node != null)
				{
					float2 size = rotated ? new float2(regionSize.y, regionSize.x) : regionSize;
					Rect region = new Rect(node.Bounds.position.x + Padding, node.Bounds.position.y + Padding, size.x, size.y);
					_glyphs.TryAdd(glyph.glyphId, new GlyphAtlasData(glyph.glyphId, region, rotated));
					return true;
				}
				float2 previousSize = _rootPackNode.Bounds.size;
				GrowAtlas();
				if (_rootPackNode.Bounds.size == previousSize)
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Copies the source glyph's bitmap into the target glyph's region of this atlas, turning
		/// it when only one of the two was packed rotated. Both regions must be of the same size.
		/// </summary>
		public void CopyGlyphBitmapFrom(GlyphAtlasData targetGlyph, GlyphAtlas sourceAtlas, GlyphAtlasData sourceGlyph)
		{
			int2 glyphSize = GetGlyphSize(targetGlyph);
			if (glyphSize != GetGlyphSize(sourceGlyph))
			{
				throw new ArgumentException($"Glyph {targetGlyph.glyphId} has a region of a different size in the source atlas");
			}
			int2 source = (int2)sourceGlyph.region.position;
			int2 target = (int2)targetGlyph.region.position;
			if (targetGlyph.rotated == sourceGlyph.rotated)
			{
				int2 size = (int2)targetGlyph.region.size;
				Atlas.CopyFrom(sourceAtlas.Atlas, source.x, source.y, target.x, target.y, size.x, size.y);
				return;
			}
			for (int y = 0; y < glyphSize.y; y++)
			{
				for (int x = 0; x < glyphSize.x; x++)
				{
					int2 s = source + GlyphToRegionPixel(x, y, glyphSize, sourceGlyph.rotated);
					int2 t = target + GlyphToRegionPixel(x, y, glyphSize, targetGlyph.rotated);
					Atlas.SetPixel(t.x, t.y, sourceAtlas.Atlas.GetPixel(s.x, s.y));
				}
			}
		}

		/// <summary>
		/// Size of the glyph's region as the glyph stands upright.
		/// </summary>
		private static int2 GetGlyphSize(GlyphAtlasData glyph)
		{
			int2 size = (int2)glyph.region.size;
			return glyph.rotated ? new int2(size.y, size.x) : size;
		}

		/// <summary>
		/// Where pixel (x, y) of an upright glyph of glyphSize lies in its region: unchanged, or
		/// for a rotated glyph with the glyph's x running down the region and its y along it.
		/// </summary>
		internal static int2 GlyphToRegionPixel(int x, int y, in int2 glyphSize, bool rotated)
		{
			return rotated ? new int2(y, glyphSize.x - 1 - x) : new int2(x, y);
		}
	}
}
