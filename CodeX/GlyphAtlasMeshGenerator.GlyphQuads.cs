using System.Collections.Generic;

using BaseX;

namespace CodeX;

public static partial class GlyphAtlasMeshGenerator
{
	/// <summary>
	/// Sideways shift of italic glyphs per unit of height above the baseline.
	/// </summary>
	private const float ITALICS_SLANT = 0.2f;

	/// <summary>
	/// Underline and strikethrough position and thickness, as fractions of the font size.
	/// </summary>
	private const float UNDERLINE_OFFSET = -0.1f;

	private const float STRIKETHROUGH_OFFSET = 0.3f;

	private const float LINE_THICKNESS = 0.05f;

	/// <summary>
	/// Builds the mesh of a laid-out render tree, y up, with offset added to every vertex. Each
	/// glyph packed in one of the atlases of its font gives one quad, with the atlas UVs and the
	/// glyph's colour (or gradient), in the submesh that submeshMapper returns for that atlas;
	/// each atlas used is added once to usedSubmeshes. Into lineSubmesh go a band behind the text
	/// of each mark tag and behind the selection from string position selectionStart up to
	/// selectionEnd (none when selectionStart is negative), and the underline and strikethrough
	/// lines.
	/// </summary>
	public static void Generate(StringRenderTree renderTree, MeshX mesh, IReadOnlyList<AtlasData> atlases, AtlasSubmeshMapper submeshMapper, TriangleSubmesh lineSubmesh, in float2 offset, List<AtlasSubmesh> usedSubmeshes = null, int selectionStart = -1, int selectionEnd = -1, color selectionColor = default(color))
	{
		Dictionary<GlyphAtlas, TriangleSubmesh> submeshes = new Dictionary<GlyphAtlas, TriangleSubmesh>();
		foreach (StringRenderGlyphSegmentNode segment in renderTree)
		{
			if (segment.GlyphSegmentLength <= 0)
			{
				continue;
			}
			color fontColor = segment.GetFontColor();
			StringHorizontalGradientNode gradient = segment.GetParentNode<StringHorizontalGradientNode>();
			float2 gradientRange = (gradient != null) ? GetGlyphRange(renderTree, gradient) : float2.Zero;
			bool italics = segment.GetFontFormatting().italics;
			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				RenderGlyph glyph = segment.GetRenderGlyph(i);
				AtlasData atlas = FindAtlas(atlases, in glyph);
				if (atlas.glyphAtlas == null)
				{
					continue;
				}
				if (!submeshes.TryGetValue(atlas.glyphAtlas, out TriangleSubmesh submesh))
				{
					submesh = submeshMapper(atlas);
					submeshes.Add(atlas.glyphAtlas, submesh);
					usedSubmeshes?.Add(new AtlasSubmesh(atlas.glyphAtlas, submesh));
				}
				InsertGlyph(renderTree, mesh, submesh, in glyph, atlas.glyphAtlas.GetGlyphData(glyph.glyphId), in fontColor, gradient, in gradientRange, italics, in offset);
			}
		}

		List<LineSegment> lineSegments = new List<LineSegment>();
		foreach (StringRenderGlyphSegmentNode segment in renderTree)
		{
			color? markColor = segment.GetMarkColor();
			StringFormatting formatting = segment.GetFontFormatting();
			if (segment.GlyphSegmentLength <= 0 || (!markColor.HasValue && !formatting.underline && !formatting.strikethrough))
			{
				continue;
			}
			float size = segment.GetFontSize();
			float baseLine = 0f;
			segment.AdjustSizeAndBaseline(ref size, ref baseLine);
			color lineColor = segment.GetFontColor();
			lineSegments.Clear();
			ExtractLineSegments(renderTree, segment.GlyphSegmentOffset, segment.GlyphSegmentLength, lineSegments);
			foreach (LineSegment lineSegment in lineSegments)
			{
				if (markColor.HasValue)
				{
					Mark(renderTree, mesh, lineSubmesh, in lineSegment, markColor.Value, in offset);
				}
				if (formatting.underline)
				{
					InsertLine(renderTree, mesh, lineSubmesh, in lineSegment, in lineColor, size * UNDERLINE_OFFSET - baseLine, size * LINE_THICKNESS, in offset);
				}
				if (formatting.strikethrough)
				{
					InsertLine(renderTree, mesh, lineSubmesh, in lineSegment, in lineColor, size * STRIKETHROUGH_OFFSET - baseLine, size * LINE_THICKNESS, in offset);
				}
			}
		}

		if (selectionStart >= 0 && selectionEnd > selectionStart && renderTree.GlyphLayoutLength > 0)
		{
			// A start position without a glyph matches the glyph before it, which isn't selected.
			int startGlyph = MatchStringPositionToGlyph(renderTree, selectionStart);
			if (startGlyph < 0 || renderTree.GetRenderGlyph(startGlyph).stringIndex < selectionStart)
			{
				startGlyph++;
			}
			int endGlyph = MathX.Min(MatchStringPositionToGlyph(renderTree, selectionEnd - 1), renderTree.GlyphLayoutLength - 1);
			if (endGlyph >= startGlyph)
			{
				lineSegments.Clear();
				ExtractLineSegments(renderTree, startGlyph, endGlyph - startGlyph + 1, lineSegments);
				foreach (LineSegment lineSegment in lineSegments)
				{
					Mark(renderTree, mesh, lineSubmesh, in lineSegment, in selectionColor, in offset);
				}
			}
		}
	}

	/// <summary>
	/// The first atlas of the glyph's font that holds the glyph; default when none does.
	/// </summary>
	private static AtlasData FindAtlas(IReadOnlyList<AtlasData> atlases, in RenderGlyph glyph)
	{
		foreach (AtlasData atlas in atlases)
		{
			if (atlas.glyphAtlas.Font == glyph.font && atlas.glyphAtlas.HasGlyphData(glyph.glyphId))
			{
				return atlas;
			}
		}
		return default(AtlasData);
	}

	/// <summary>
	/// Leftmost and rightmost x of the glyphs inside the node, as laid out.
	/// </summary>
	private static float2 GetGlyphRange(StringRenderTree renderTree, StringContainerNode node)
	{
		float min = float.MaxValue;
		float max = float.MinValue;
		foreach (StringRenderGlyphSegmentNode segment in node)
		{
			for (int i = 0; i < segment.GlyphSegmentLength; i++)
			{
				RenderGlyph glyph = segment.GetRenderGlyph(i);
				float lineX = renderTree.GetLine(glyph.line).Position.x;
				min = MathX.Min(min, glyph.rect.xmin + lineX);
				max = MathX.Max(max, glyph.rect.xmax + lineX);
			}
		}
		return new float2(min, max);
	}

	/// <summary>
	/// One quad for the glyph: its rectangle grown around its centre by the region's range
	/// extension, so the whole atlas region (borders included) maps onto it.
	/// </summary>
	private static void InsertGlyph(StringRenderTree renderTree, MeshX mesh, TriangleSubmesh submesh, in RenderGlyph glyph, GlyphAtlasData data, in color color, StringHorizontalGradientNode gradient, in float2 gradientRange, bool italics, in float2 offset)
	{
		StringLine line = renderTree.GetLine(glyph.line);
		float2 size = glyph.rect.size * data.rangeExtendRatio;
		float2 center = glyph.rect.position + glyph.rect.size * 0.5f;
		float xmin = center.x - size.x * 0.5f + line.Position.x + offset.x;
		float xmax = xmin + size.x;
		// Layout y grows downward, mesh y upward.
		float ymax = offset.y - (center.y - size.y * 0.5f + line.Position.y);
		float ymin = ymax - size.y;
		float baseLine = offset.y - line.Position.y;
		float slant = italics ? ITALICS_SLANT : 0f;
		float2 uvMin = data.uv.position;
		float2 uvMax = data.uv.position + data.uv.size;
		// Corners bottom-left, top-left, top-right, bottom-right; a rotated glyph's x runs down
		// its region.
		float2 uv0 = data.rotated ? new float2(uvMin.x, uvMax.y) : uvMin;
		float2 uv1 = data.rotated ? uvMax : new float2(uvMin.x, uvMax.y);
		float2 uv2 = data.rotated ? new float2(uvMax.x, uvMin.y) : uvMax;
		float2 uv3 = data.rotated ? uvMin : new float2(uvMax.x, uvMin.y);
		Vertex v0 = AddVertex(mesh, xmin + (ymin - baseLine) * slant, ymin, in uv0, GetColor(in color, gradient, in gradientRange, xmin));
		Vertex v1 = AddVertex(mesh, xmin + (ymax - baseLine) * slant, ymax, in uv1, GetColor(in color, gradient, in gradientRange, xmin));
		Vertex v2 = AddVertex(mesh, xmax + (ymax - baseLine) * slant, ymax, in uv2, GetColor(in color, gradient, in gradientRange, xmax));
		Vertex v3 = AddVertex(mesh, xmax + (ymin - baseLine) * slant, ymin, in uv3, GetColor(in color, gradient, in gradientRange, xmax));
		submesh.AddQuadAsTriangles(v0, v1, v2, v3);
	}

	/// <summary>
	/// The gradient sampled across its glyphs' width at x, keeping the font colour's alpha; the
	/// font colour when there's no gradient.
	/// </summary>
	private static color GetColor(in color color, StringHorizontalGradientNode gradient, in float2 gradientRange, float x)
	{
		if (gradient == null)
		{
			return color;
		}
		float width = gradientRange.y - gradientRange.x;
		color sample = gradient.Sample((width > 0f) ? MathX.Clamp01((x - gradientRange.x) / width) : 0f);
		return new color(sample.rgb, sample.a * color.a);
	}

	private static Vertex AddVertex(MeshX mesh, float x, float y, in float2 uv, in color color)
	{
		float3 position = new float3(x, y, 0f);
		Vertex vertex = mesh.AddVertex(ref position);
		vertex.UV0 = uv;
		mesh.HasColors = true;
		mesh.RawColors[vertex.Index] = color;
		return vertex;
	}

	/// <summary>
	/// A band of the thickness centred on the line from origin to end.
	/// </summary>
	private static void InsertLine(MeshX mesh, TriangleSubmesh submesh, in float2 origin, in float2 end, in color color, float thickness, in float2 offset)
	{
		float half = thickness * 0.5f;
		Vertex v0 = AddVertex(mesh, origin.x + offset.x, origin.y - half + offset.y, float2.Zero, in color);
		Vertex v1 = AddVertex(mesh, origin.x + offset.x, origin.y + half + offset.y, float2.Zero, in color);
		Vertex v2 = AddVertex(mesh, end.x + offset.x, end.y + half + offset.y, float2.Zero, in color);
		Vertex v3 = AddVertex(mesh, end.x + offset.x, end.y - half + offset.y, float2.Zero, in color);
		submesh.AddQuadAsTriangles(v0, v1, v2, v3);
	}
}
