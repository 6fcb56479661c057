/*
 * A font data source built at runtime from separate bitmap sprite glyphs instead of being loaded
 * from a file. AddSpriteGlyph and RemoveSpriteGlyph maintain a glyph table and a two-way
 * codepoint-to-glyph map, and the lookups read them under the same lock. Only raster rendering is
 * supported: outline extraction throws, MSDF is refused, kerning is always zero and line height is
 * fixed at 1. Each SpriteGlyph decodes its image file lazily on EnsureLoadedBitmap and can drop it
 * again with FreeBitmap.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BaseX;

namespace CodeX;

public partial class DynamicBitmapFileFont : IFontDataSource, IDisposable
{
	public partial class SpriteGlyph
	{
		public readonly string file;

		public readonly GlyphMetrics metrics;

		private int2 _cachedSize;

		public Bitmap2D LoadedBitmap { get; private set; }

		public SpriteGlyph(string file, GlyphMetrics metrics, Bitmap2D loadedBitmap = null)
		{
			this.file = file;
			this.metrics = metrics;
			LoadedBitmap = loadedBitmap;
			if (loadedBitmap != null)
			{
				_cachedSize = loadedBitmap.Size;
			}
		}

		public void EnsureLoadedBitmap()
		{
			if (LoadedBitmap != null)
			{
				return;
			}
			// A missing file yields the decoder's error texture, so LoadedBitmap is never null
			// after this method returns.
			if (File.Exists(file))
			{
				LoadedBitmap = TextureDecoder.Decode(file, false, false, AlphaHandling.KeepOriginal, int.MaxValue, 1f);
			}
			else
			{
				LoadedBitmap = TextureDecoder.ERRORTEXTURE;
			}
			// The size is stored separately, and FreeBitmap does not clear it, so it outlives the
			// bitmap.
			_cachedSize = LoadedBitmap.Size;
		}

		public void FreeBitmap()
		{
			LoadedBitmap = null;
		}
	}

	private object _lock = new object();

	private Dictionary<uint, SpriteGlyph> _glyphs = new Dictionary<uint, SpriteGlyph>();

	private BiDictionary<uint, uint> _charToGlyphId = new BiDictionary<uint, uint>();

	public string FontName { get; private set; }

	public int GlyphCount => _glyphs.Count;

	public float LineHeight => 1f;

	public uint CharToGlyphId(uint charcode)
	{
		lock (_lock)
		{
			_charToGlyphId.TryGetSecond(charcode, out var second);
			return second;
		}
	}

	public void Dispose()
	{
	}

	public GlyphMetrics ExtractGlyphMetrics(uint glyphId)
	{
		lock (_lock)
		{
			if (_glyphs.TryGetValue(glyphId, out var value))
			{
				return value.metrics;
			}
		}
		// An unknown glyph id gives null rather than throwing.
		return null;
	}

	public int2 GetDefaultGlyphResolution(uint glyphId)
	{
		lock (_lock)
		{
			if (_glyphs.TryGetValue(glyphId, out var value))
			{
				return value.SpriteResolution;
			}
		}
		// An unknown glyph id gives a zero resolution.
		return int2.Zero;
	}

	public GlyphOutline ExtractGlyphOutline(uint glyphId)
	{
		throw new NotSupportedException("This is a bitmap font and extracting outlines is not supported");
	}

	public bool SupportsRenderMethod(GlyphRenderMethod method)
	{
		return method switch
		{
			GlyphRenderMethod.Raster => true, 
			GlyphRenderMethod.MSDF => false, 
			_ => throw new Exception("Unknown render method: " + method), 
		};
	}

	public float2 ExtractKerning(uint leftGlyphId, uint rightGlyphId)
	{
		return float2.Zero;
	}

	public bool LoadFrom(string file)
	{
		throw new NotSupportedException("This font cannot be loaded from files");
	}

	public void AddSpriteGlyph(uint glyphId, uint unicodeCodepoint, SpriteGlyph spriteGlyph)
	{
		lock (_lock)
		{
			// Dictionary.Add throws on a duplicate glyphId, so a glyph id can be registered only
			// once until it is removed.
			_glyphs.Add(glyphId, spriteGlyph);
			// Codepoint 0 means the glyph is reachable only by id and gets no character mapping.
			if (unicodeCodepoint != 0)
			{
				// A codepoint that is already mapped is moved to the new glyph, so the most
				// recently added glyph wins.
				if (_charToGlyphId.ContainsFirst(unicodeCodepoint))
				{
					_charToGlyphId.RemoveByFirst(unicodeCodepoint);
				}
				_charToGlyphId.Add(unicodeCodepoint, glyphId);
			}
		}
	}

	public void RemoveSpriteGlyph(uint glyphId)
	{
		lock (_lock)
		{
			_glyphs.Remove(glyphId);
			// The codepoint that pointed at the removed glyph is dropped too, so CharToGlyphId no
			// longer reaches it.
			_charToGlyphId.RemoveBySecond(glyphId);
		}
	}
}
