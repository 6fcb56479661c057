using BaseX;

namespace CodeX
{
	public partial class GlyphAtlasData
	{
		/// <summary>
		/// Computes the UVs of the region in the allocated atlas bitmap, and how much larger the
		/// region is than the glyph inside its pixel range borders (1 where the glyph has no
		/// inner size), so that a quad grown by that ratio maps the whole region onto the glyph.
		/// </summary>
		public void CalculateRenderParameters(GlyphAtlas atlas)
		{
			float2 atlasSize = (float2)atlas.Atlas.Size;
			uv = new Rect(region.position.x / atlasSize.x, region.position.y / atlasSize.y, region.width / atlasSize.x, region.height / atlasSize.y);
			float2 size = rotated ? new float2(region.height, region.width) : region.size;
			float2 inner = size - atlas.PixelRange * 2;
			rangeExtendRatio = new float2(inner.x > 0f ? size.x / inner.x : 1f, inner.y > 0f ? size.y / inner.y : 1f);
		}
	}
}
