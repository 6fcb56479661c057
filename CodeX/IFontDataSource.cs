using System;

using BaseX;

namespace CodeX;

/// <summary>
/// A font file's data as FontX reads it: names, glyph ids, metrics, kerning, outlines and raw
/// glyph bitmaps, all in EM space.
/// </summary>
public interface IFontDataSource : IDisposable
{
	string FontName { get; }

	int GlyphCount { get; }

	float LineHeight { get; }

	int2 GetDefaultGlyphResolution(uint glyphId);

	uint CharToGlyphId(uint charcode);

	GlyphMetrics ExtractGlyphMetrics(uint glyphId);

	float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId);

	GlyphOutline ExtractGlyphOutline(uint glyphId);

	bool SupportsRenderMethod(GlyphRenderMethod method);

	void RenderRawGlyphBitmap(uint glyphId, Bitmap2D target, IntRect rect, bool rotated);
}
