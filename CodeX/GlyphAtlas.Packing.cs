using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using BaseX;

namespace CodeX
{
	/// <summary>
	/// Precomputed sort and packing keys for one glyph, so comparisons do not recompute them.
	/// </summary>
	public readonly struct GlyphPackData
	{
		public readonly uint glyphId;

		public readonly float2 size;

		public readonly float area;

		public readonly float longerSide;

		public GlyphPackData(uint glyphId, in float2 size)
		{
			this.glyphId = glyphId;
			this.size = size;
			area = size.x * size.y;
			// Example: size (30, 12) gives area 360 and longerSide 30.
			longerSide = MathX.MaxComponent(in size);
		}
	}

	/// <summary>
	/// Atlas that can store multiple glyph bitmaps in a single texture. It can also combine multiple glyph bitmaps to be stored in a single, shared region.
	/// </summary>
	public partial class GlyphAtlas
	{
		/// <summary>
		/// The default size of each pack's region.
		/// </summary>
		public const int DEFAULT_PACK_REGION_SIZE = 512;

		/// <summary>
		/// The default maximum atlas size, after which it will never grow
		/// </summary>
		public const int DEFAULT_MAX_ATLAS_SIZE = 8192;

		/// <summary>
		/// The font this atlas reppresents glpyhs of
		/// </summary>
		public readonly FontX Font;

		/// <summary>
		/// The pixel range stored for each glyph - glpyh bitmaps are surrounded by pixel range borders
		/// </summary>
		public readonly int PixelRange;

		/// <summary>
		/// The padding from atlas boundaries / padding of glpyh bitmaps
		/// </summary>
		public readonly int Padding;

		/// <summary>
		/// The pack region size
		/// </summary>
		public readonly int PackRegionSize;

		/// <summary>
		/// The render method used for storing glpyhs in the atlas.
		/// </summary>
		public readonly GlyphRenderMethod RenderMethod;

		private RectPackNode _rootPackNode;

		private int _maxAtlasSize;

		/// <summary>
		/// Indicates whether the actual atlas bitmaps have been allocated
		/// </summary>
		public bool BitmapAllocated => Atlas != null;

		/// <summary>
		/// Indicates whether packing is allowed. If false, the Pack method should not be called
		/// </summary>
		public bool AllowsPacking => _rootPackNode != null;

		/// <summary>
		/// Gets the current size of the atlas based on largest packed node so far
		/// </summary>
		public int2 CurrentPackSize => (int2)_rootPackNode.Bounds.size;

		/// <summary>
		/// The pixel data of the atlas
		/// </summary>
		public Bitmap2D Atlas { get; private set; }

		private readonly ConcurrentDictionary<uint, GlyphAtlasData> _glyphs;

		/// <summary>
		/// Gets the packing info for a particular glyph.
		/// </summary>
		/// <param name="glyphId"></param>
		/// <returns></returns>
		public GlyphAtlasData GetGlyphData(uint glyphId)
		{
			_glyphs.TryGetValue(glyphId, out var value);
			return value;
		}

		/// <summary>
		/// Determines whether a glyph has been packed in this atlas
		/// </summary>
		/// <param name="glyphId">The id of the glyph to check for.</param>
		/// <returns></returns>
		public bool HasGlyphData(uint glyphId)
		{
			return _glyphs.ContainsKey(glyphId);
		}

		/// <summary>
		/// Packs glyph bitmaps of a specified size.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If this method fails to pack the glpyh, it might be because the glyphs provided would require more than the maximum atlas
		/// size allowed, or because <see cref="F:CodeX.GlyphAtlas.PackRegionSize" /> is set to a small value.
		/// </para>
		/// <para>
		/// When partial packing is allowed, glyphs packed before the failing one stay in this atlas and packing can be resumed
		/// by calling this method again with the returned index as the offset.
		/// </para>
		/// </remarks>
		/// <param name="glyphs">The glyphs to pack</param>
		/// <param name="offset">The offset in the list to pack the glyphs in. This defines that all glpyhs before this offset
		/// were already packed. When the offset is 0, the glyphs are sorted by their longer side first.</param>
		/// <param name="allowPartialPack">Whether partial packing is allowed. True means that the method will return the index at which
		/// it failed to pack the glyph, instead of removing the glyphs packed by this call and finishing packing.</param>
		/// <returns>The number of glyphs in the list if the packing succeeded. If packing of a particular glyph fails, the return value will be the index in the glyphs list
		/// at which packing failed. In the case of <paramref name="allowPartialPack" /> being false, the return value will be 0, and the glyphs
		/// packed by this call are removed from the atlas.</returns>
		/// <exception cref="T:System.Exception"></exception>
		public int Pack(List<GlyphPackData> glyphs, int offset = 0, bool allowPartialPack = false)
		{
			if (!AllowsPacking)
			{
				throw new Exception("This atlas doesn't allow packing");
			}
			// Only entries from the offset onward are checked, so on a resumed call the glyphs
			// already packed from the list before the offset are accepted.
			if (glyphs.Skip(offset).Any((GlyphPackData g) => _glyphs.ContainsKey(g.glyphId)))
			{
				throw new Exception("Some of the glyphs are already packed into this atlas!");
			}
			if (offset == 0)
			{
				// Sorts in place in descending order of longer side, so the larger glyphs are
				// placed first. The caller's list order changes, which the returned index refers
				// to.
				glyphs.Sort((GlyphPackData a, GlyphPackData b) => -a.longerSide.CompareTo(b.longerSide));
			}
			for (int i = offset; i < glyphs.Count; i++)
			{
				GlyphPackData glyph = glyphs[i];
				if (!Pack(in glyph))
				{
					if (allowPartialPack)
					{
						return i;
					}
					// Rolls back from the offset through the failing index, leaving glyphs packed
					// by earlier calls in place. The pack node tree itself is not reverted here.
					for (int j = offset; j <= i; j++)
					{
						_glyphs.TryRemove(glyphs[j].glyphId, out var _);
					}
					FinishPacking();
					return 0;
				}
			}
			return glyphs.Count;
		}

		/// <summary>
		/// Allocates the Atlas bitmap based on the current size. Atlas size is determined solely based on the data packed at that point.
		/// </summary>
		/// <exception cref="T:System.Exception"></exception>
		public void AllocateBitmap()
		{
			if (BitmapAllocated)
			{
				throw new Exception("Bitmap is already allocated");
			}
			if (_rootPackNode == null)
			{
				throw new Exception("No packing data to allocate bitmap from!");
			}
			// The size comes from the root pack node bounds at this moment. Glyphs packed later
			// would fall outside the bitmap.
			Atlas = new Bitmap2D((int)_rootPackNode.Bounds.width, (int)_rootPackNode.Bounds.height, TextureFormat.RGBA32, mipmaps: false);
			foreach (KeyValuePair<uint, GlyphAtlasData> glyph in _glyphs)
			{
				// UV and render parameters depend on the final atlas size, so they are computed
				// only once that size is fixed.
				glyph.Value.CalculateRenderParameters(this);
			}
		}

		private void GrowAtlas()
		{
			// Doubles the shorter side, capped at _maxAtlasSize. Example: a 512x256 atlas grows to
			// 512x512. At the cap, the difference is not positive and the atlas stays unchanged.
			if (_rootPackNode.Bounds.width > _rootPackNode.Bounds.height)
			{
				float extraHeight = MathX.Min(_maxAtlasSize, _rootPackNode.Bounds.height * 2f);
				extraHeight -= _rootPackNode.Bounds.height;
				if (!(extraHeight <= 0f))
				{
					_rootPackNode = _rootPackNode.ExtendVertical(extraHeight);
				}
			}
			else
			{
				float extraWidth = MathX.Min(_maxAtlasSize, _rootPackNode.Bounds.width * 2f);
				extraWidth -= _rootPackNode.Bounds.width;
				if (!(extraWidth <= 0f))
				{
					_rootPackNode = _rootPackNode.ExtendHorizontal(extraWidth);
				}
			}
		}

		public void FinishPacking()
		{
		}

		/// <summary>
		/// Copies data of a specific glpyh from the source atlas.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method copies both information about where and how the glyph bitmap was packed, as well as the actual data for the glyph's bitmap.
		/// </para>
		/// <para>
		/// This is useful if you have a source atlas with packed glyphs and bitmaps already extracted, and want to combine and/or split them out
		/// into separate atlases.
		/// </para>
		/// </remarks>
		/// <param name="glyphId">The id of the glpyh to copy</param>
		/// <param name="sourceAtlas">The source atlas containing the glpyh to copy</param>
		/// <exception cref="T:System.ArgumentException"></exception>
		public void CopyGlyphBitmapFrom(uint glyphId, GlyphAtlas sourceAtlas)
		{
			// The glyph must already be packed in this target atlas; only its bitmap comes from
			// the source.
			GlyphAtlasData glyphData = GetGlyphData(glyphId);
			if (glyphData == null)
			{
				throw new ArgumentException("Atlas doesn't contain glyph: " + glyphId);
			}
			CopyGlyphBitmapFrom(glyphData, sourceAtlas);
		}

		/// <summary>
		/// Copies data of a specific glpyh from the source atlas.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method copies both information about where and how the glyph bitmap was packed, as well as the actual data for the glyph's bitmap.
		/// </para>
		/// <para>
		/// This is useful if you have a source atlas with packed glyphs and bitmaps already extracted, and want to combine and/or split them out
		/// into separate atlases.
		/// </para>
		/// </remarks>
		/// <param name="targetGlyph">The target glpyh to copy</param>
		/// <param name="sourceAtlas">The source atlas containing the glpyh to copy</param>
		/// <exception cref="T:System.ArgumentException"></exception>
		public void CopyGlyphBitmapFrom(GlyphAtlasData targetGlyph, GlyphAtlas sourceAtlas)
		{
			// Looks up the same glyph id in the source atlas. The source region can differ from
			// the target's.
			GlyphAtlasData glyphData = sourceAtlas.GetGlyphData(targetGlyph.glyphId);
			if (glyphData == null)
			{
				throw new ArgumentException("Source atlas doesn't contain glyph: " + targetGlyph.glyphId);
			}
			CopyGlyphBitmapFrom(targetGlyph, sourceAtlas, glyphData);
		}
	}

	/// <summary>
	/// Information about a single glyph's bitmap in atlas
	/// </summary>
	public partial class GlyphAtlasData
	{
		/// <summary>
		/// The glyph id
		/// </summary>
		public readonly uint glyphId;

		/// <summary>
		/// The rectangle in the pack region, in pixel space
		/// </summary>
		public readonly Rect region;

		/// <summary>
		/// Indicates whether the glyph was packed as rotated
		/// </summary>
		public readonly bool rotated;

		/// <summary>
		/// Normalized UV coordinates
		/// </summary>
		public Rect uv { get; private set; }

		/// <summary>
		/// Ratio of how much the sampling ranges was extended to fill a whole power of two texture
		/// </summary>
		public float2 rangeExtendRatio { get; private set; }

		public GlyphAtlasData(uint glyphId, Rect region, bool rotated)
		{
			this.glyphId = glyphId;
			this.region = region;
			this.rotated = rotated;
		}
	}
}
