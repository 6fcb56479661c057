using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// Represents a font file loaded from disk. 
	/// </summary>
	public class FontX : IDisposable
	{
		private IFontDataSource fontDataSource;

		/// <summary>Name of the font.</summary>
		public string Name { get; private set; }

		/// <summary>Line height in EM space.</summary>
		public float LineHeight { get; private set; }

		/// <summary>Number of glyphs in the font.</summary>
		public int GlyphCount { get; private set; }

		/// <summary>Number of glyphs that have explicitly assigned names in the font.</summary>
		public int NamedGlyphCount => namedGlyphs.Count;

		/// <summary>
		/// Caches are keyed by glyph id and filled on first access. A glyph missing from the data
		/// source is cached as whatever the source returned, so later calls never query it again.
		/// </summary>
		private ConcurrentDictionary<uint, GlyphMetrics> glyphMetrics = new ConcurrentDictionary<uint, GlyphMetrics>();
		private ConcurrentDictionary<uint, GlyphOutline> glyphOutlines = new ConcurrentDictionary<uint, GlyphOutline>();
		/// <summary>
		/// Keyed by char code rather than glyph id, so several char codes can share one cached
		/// GlyphMetrics instance.
		/// </summary>
		private ConcurrentDictionary<uint, GlyphMetrics> charMapping = new ConcurrentDictionary<uint, GlyphMetrics>();
		/// <summary>
		/// Two-level cache: left glyph id, then right glyph id, giving the kerning for that ordered
		/// pair.
		/// </summary>
		private ConcurrentDictionary<uint, ConcurrentDictionary<uint, float2>> kerningCache = new ConcurrentDictionary<uint, ConcurrentDictionary<uint, float2>>();

		private ConcurrentDictionary<string, uint> namedGlyphs = new ConcurrentDictionary<string, uint>();

		private List<GlyphAtlas> atlases = new List<GlyphAtlas>();

		public FontX(IFontDataSource dataSource)
		{
			// Only the constructor reads dataSource directly, so a null argument throws here.
			// Later, a null fontDataSource only means the font has been disposed.
			fontDataSource = dataSource;
			Name = dataSource.FontName;
			LineHeight = dataSource.LineHeight;
			GlyphCount = dataSource.GlyphCount;
		}

		public int2 GetDefaultGlyphResolution(uint glyphId)
		{
			if (fontDataSource != null)
			{
				return fontDataSource.GetDefaultGlyphResolution(glyphId);
			}
			return int2.Zero;
		}

		public GlyphMetrics GetGlyphMetrics(uint glyphId)
		{
			// Concurrent callers can both miss and both extract. TryAdd keeps the first stored
			// value, but each caller returns its own result.
			if (glyphMetrics.TryGetValue(glyphId, out GlyphMetrics value))
			{
				return value;
			}
			if (fontDataSource != null)
			{
				value = fontDataSource.ExtractGlyphMetrics(glyphId);
			}
			// After disposal, value is still default here and is cached, so the glyph stays empty
			// even if the same instance were queried later.
			glyphMetrics.TryAdd(glyphId, value);
			return value;
		}

		public GlyphMetrics GetCharMetrics(char ch)
		{
			return GetCharMetrics((uint)ch);
		}

		public GlyphMetrics GetCharMetrics(uint charcode)
		{
			if (charMapping.TryGetValue(charcode, out GlyphMetrics value))
			{
				return value;
			}
			if (fontDataSource == null)
			{
				// With no data source, the null result is cached, so this char code returns null
				// until ClearCachedCharMapping removes it.
				charMapping.TryAdd(charcode, null);
				return null;
			}
			// Goes through GetGlyphMetrics so a char and its glyph id share the same cached
			// metrics object.
			uint glyphId = fontDataSource.CharToGlyphId(charcode);
			value = GetGlyphMetrics(glyphId);
			charMapping.TryAdd(charcode, value);
			return value;
		}

		/// <summary>
		/// Gets a glyph id for a specific glyph name, if the font has one assigned.
		/// </summary>
		/// <param name="glyphName">The glyph name</param>
		/// <returns></returns>
		public uint GetGlyphIdFromName(string glyphName)
		{
			// An unknown name yields 0, so callers cannot tell a missing name from a name mapped
			// to glyph 0.
			namedGlyphs.TryGetValue(glyphName, out uint value);
			return value;
		}

		/// <summary>
		/// Clears cached char to glyph mapping, forcing the underlying data source to query the font file again next time it's accessed via <see cref="M:CodeX.FontX.GetCharMetrics(System.UInt32)" />.
		/// </summary>
		/// <param name="charcode">The char code to clear cached mapping for</param>
		public void ClearCachedCharMapping(uint charcode)
		{
			charMapping.TryRemove(charcode, out _);
		}

		/// <summary>
		/// Gets the kerning between two glyphs. This controls the spacing between two glyph when rendering a text.
		/// </summary>
		/// <param name="leftGlyphId"></param>
		/// <param name="rightGlyphId"></param>
		/// <returns></returns>
		public float2 GetKerning(uint leftGlyphId, uint rightGlyphId)
		{
			if (kerningCache.TryGetValue(leftGlyphId, out var pairKernings) && pairKernings.TryGetValue(rightGlyphId, out var kerning))
			{
				return kerning;
			}
			if (fontDataSource == null)
			{
				return float2.Zero;
			}
			// On a miss for the left glyph, pairKernings is null from TryGetValue and a fresh inner
			// dictionary is built to hold this pair.
			if (pairKernings == null)
			{
				pairKernings = new ConcurrentDictionary<uint, float2>();
			}
			kerning = fontDataSource.ExtractKerning(leftGlyphId, rightGlyphId);
			// If another thread published an inner dictionary for leftGlyphId first, TryAdd fails.
			// The pair is then added to the published dictionary so the result is not lost. When
			// the inner dictionary already existed, the first TryAdd writes into it directly.
			if (pairKernings.TryAdd(rightGlyphId, kerning) && !kerningCache.TryAdd(leftGlyphId, pairKernings) && kerningCache.TryGetValue(leftGlyphId, out pairKernings))
			{
				pairKernings.TryAdd(rightGlyphId, kerning);
			}
			return kerning;
		}

		/// <summary>
		/// Translates a specified char code into a corresponding glyph id.
		/// </summary>
		/// <param name="ch"></param>
		/// <returns></returns>
		public uint CharToGlyphId(char ch)
		{
			// A char with no metrics maps to glyph 0.
			return GetCharMetrics(ch)?.glyphId ?? 0;
		}

		/// <summary>
		/// Gets the outline of a specified glyph. It may return null if there is no valid outline for that glyph.
		/// </summary>
		/// <param name="glyphId"></param>
		/// <returns></returns>
		public GlyphOutline GetOutline(uint glyphId)
		{
			if (glyphOutlines.TryGetValue(glyphId, out GlyphOutline value))
			{
				return value;
			}
			// After disposal this caches null, and the glyph then has no outline for the lifetime
			// of this instance.
			value = fontDataSource?.ExtractGlyphOutline(glyphId);
			glyphOutlines.TryAdd(glyphId, value);
			return value;
		}

		/// <summary>
		/// Assigns a name alias for a specific glyph.
		/// </summary>
		/// <param name="name">The name alias to assign</param>
		/// <param name="glyphId">The id of the glyph to assign that name to</param>
		/// <param name="replaceExisting">Whether to replace existing name. If set to true, exception will be thrown if an existing assignment occurs and this is set to false</param>
		/// <exception cref="T:System.Exception">Exception is thrown if a glyph with the <paramref name="name" /> already has mapping assigned and <paramref name="replaceExisting" /> is set to false</exception>
		public void AssignGlyphName(string name, uint glyphId, bool replaceExisting)
		{
			if (replaceExisting)
			{
				// Overwrites any existing mapping for the name without checking the previous glyph
				// id.
				namedGlyphs.AddOrUpdate(name, glyphId, (string n, uint i) => glyphId);
				return;
			}
			if (!namedGlyphs.TryAdd(name, glyphId))
			{
				throw new Exception("Failed to assign glyph name. An existing glyph with the same name exists");
			}
		}

		/// <summary>
		/// Removes assignments of a name to a specific glyph
		/// </summary>
		/// <param name="name"></param>
		/// <param name="glyphId"></param>
		/// <exception cref="T:System.Exception">Exception is thrown if the removed mapping doesn't match the expected mapping.</exception>
		public void RemoveGlyphName(string name, uint glyphId)
		{
			// The entry is removed before the ids are compared. On a mismatch it is already gone
			// when the exception is thrown. A missing name is silently ignored.
			if (namedGlyphs.TryRemove(name, out uint value) && glyphId != value)
			{
				throw new Exception($"Removed wrong glyphId! GlyphName: {name}, RemovingId: {glyphId}, removedId: {value}");
			}
		}

		/// <summary>
		/// Loads a font file from disk.
		/// </summary>
		/// <param name="file">The full or relative path to the file on disk</param>
		/// <param name="extension">The extension of the file. If left undefined, it will be extracted from the <paramref name="file" />.</param>
		/// <returns></returns>
		/// <exception cref="T:System.Exception"></exception>
		public static FontX Load(string file, string extension = null)
		{
			if (extension == null)
			{
				// Example: "Fonts/Arial.TTF" gives "ttf". Every '.' is removed, not only the
				// leading one.
				extension = Path.GetExtension(file).ToLower().Replace(".", "");
			}
			IFontDataSource fontDataSource;
			// All of these formats go through FreeTypeFont; any other extension throws.
			if (extension == "ttf" || extension == "ttc" || extension == "otf" || extension == "otc" || extension == "woff" || extension == "woff2")
			{
				fontDataSource = new FreeTypeFont(file);
			}
			else
			{
				throw new Exception("Unsupported file format: " + file);
			}
			return new FontX(fontDataSource);
		}

		/// <summary>
		/// Disposes of the underlying font data source.
		/// </summary>
		public void Dispose()
		{
			fontDataSource?.Dispose();
			// Setting the source to null makes later lookups fall back to cached or empty results
			// instead of calling into a disposed source.
			fontDataSource = null;
		}

		public override string ToString()
		{
			return $"Font. Name: {Name}, GlyphCount: {GlyphCount}, NamedGlyphCount: {NamedGlyphCount}";
		}


		/// <summary>
		/// Renders a glyph in a rasterical way, converting the glyph's outline into a bitmap where each pixel stores the amount of the pixel area that's inside the glyph shape.
		/// </summary>
		/// <param name="glyphId">The id of the glyph to render</param>
		/// <param name="bitmap">The bitmap to render into</param>
		/// <param name="region">The region in the bitmap to render into</param>
		/// <param name="rotated">Whether the glyph is supposed to be rendered 90 degrees rotated</param>
		/// <returns>True if the glyph was succesfully rendered, false if rendering failed or there was no valid outline for this glyph.></returns>
		public bool RenderGlyphRaster(uint glyphId, Bitmap2D bitmap, Rect region, bool rotated)
		{
			// Uses fontDataSource without a null check, so calling this after Dispose throws
			// NullReferenceException.
			if (!fontDataSource.SupportsRenderMethod(GlyphRenderMethod.Raster))
			{
				return false;
			}
			// The region is cast to IntRect, so the data source receives integer pixel bounds
			// rather than the fractional ones.
			fontDataSource.RenderRawGlyphBitmap(glyphId, bitmap, (IntRect)region, rotated);
			return true;
		}
	}
}
