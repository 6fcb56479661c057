/*
 * Two small immutable pairs: AtlasData ties a glyph atlas to optional caller-defined data (null by
 * default), and AtlasSubmesh ties an atlas to a triangle submesh.
 */
using BaseX;

namespace CodeX;

public readonly struct AtlasData
{
	public readonly GlyphAtlas glyphAtlas;

	public readonly object customData;

	public AtlasData(GlyphAtlas glyphAtlas, object customData = null)
	{
		this.glyphAtlas = glyphAtlas;
		this.customData = customData;
	}
}

public readonly struct AtlasSubmesh
{
	public readonly GlyphAtlas atlas;

	public readonly TriangleSubmesh submesh;

	public AtlasSubmesh(GlyphAtlas atlas, TriangleSubmesh submesh)
	{
		this.atlas = atlas;
		this.submesh = submesh;
	}
}
