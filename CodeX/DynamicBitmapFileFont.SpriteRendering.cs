using BaseX;

namespace CodeX;

public partial class DynamicBitmapFileFont
{
	public partial class SpriteGlyph
	{
		/// <summary>
		/// Pixel size of the sprite; the bitmap is loaded when the size isn't known yet.
		/// </summary>
		public int2 SpriteResolution
		{
			get
			{
				if (_cachedSize == int2.Zero)
				{
					EnsureLoadedBitmap();
				}
				return _cachedSize;
			}
		}
	}

	/// <summary>
	/// Draws the sprite scaled to the rect of the target (turned as GlyphAtlas stores rotated
	/// glyphs when rotated); an unknown glyph id draws nothing.
	/// </summary>
	public void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated)
	{
		SpriteGlyph sprite;
		lock (_lock)
		{
			if (!_glyphs.TryGetValue(glyphId, out sprite))
			{
				return;
			}
		}
		sprite.EnsureLoadedBitmap();
		int2 glyphSize = rotated ? new int2(rect.height, rect.width) : new int2(rect.width, rect.height);
		Bitmap2D bitmap = sprite.LoadedBitmap;
		if (bitmap.Size != glyphSize)
		{
			bitmap = bitmap.GetRescaled(glyphSize.x, glyphSize.y, false);
		}
		for (int y = 0; y < glyphSize.y; y++)
		{
			for (int x = 0; x < glyphSize.x; x++)
			{
				int2 p = GlyphAtlas.GlyphToRegionPixel(x, y, in glyphSize, rotated);
				target.SetPixel(rect.x + p.x, rect.y + p.y, bitmap.GetPixel(x, y));
			}
		}
	}
}
