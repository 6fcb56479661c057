namespace CodeX;

/// <summary>
/// How glyph bitmaps are made: plain coverage raster or multi-channel signed distance field.
/// </summary>
public enum GlyphRenderMethod
{
	Raster,
	MSDF
}
