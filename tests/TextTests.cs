using System.Collections.Generic;
using System.Linq;
using BaseX;
using Xunit;

namespace CodeX.Tests;

public class TextTests
{
	// Debian fonts-dejavu-core (.ci/run installs it when missing).
	private const string FONT = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

	private static readonly FontX Font = FontX.Load(FONT);

	private static StringRenderTree Layout(string text, System.Action<StringRenderTree> setup = null)
	{
		var tree = new StringRenderTree(text, new FontSet(Font));
		setup?.Invoke(tree);
		tree.ShapeText();
		tree.Layout();
		return tree;
	}

	private static int GlyphAt(StringRenderTree tree, int stringIndex)
	{
		for (int i = 0; i < tree.GlyphLayoutLength; i++)
			if (tree.GetRenderGlyph(i).stringIndex == stringIndex)
				return i;
		return -1;
	}

	private static StringRenderGlyphSegmentNode SegmentOf(StringRenderTree tree, int glyph)
		=> tree.First(s => glyph >= s.GlyphSegmentOffset && glyph < s.GlyphSegmentOffset + s.GlyphSegmentLength);

	private static string LineText(StringRenderTree tree, int line)
	{
		StringLine l = tree.GetLine(line);
		return new string(Enumerable.Range(l.StartIndex, l.GlyphCount).Select(i => tree.String[tree.GetRenderGlyph(i).stringIndex]).ToArray());
	}

	private static float LineRight(StringRenderTree tree, int line)
	{
		StringLine l = tree.GetLine(line);
		return Enumerable.Range(l.StartIndex, l.GlyphCount).Select(i => tree.GetRenderGlyph(i).rect).Where(r => r.width > 0).Max(r => r.xmax) + l.Position.x;
	}

	private static float LineLeft(StringRenderTree tree, int line)
		=> tree.GetRenderGlyph(tree.GetLine(line).StartIndex).rect.xmin + tree.GetLine(line).Position.x;

	// A TrueType font's metrics, kerning and outline; a sprite font with a DejaVu fallback.
	[Fact]
	public void FontMetricsKerningOutlineSpritesAndFallback()
	{
		Assert.Equal("DejaVu Sans", Font.Name);
		GlyphMetrics a = Font.GetCharMetrics('A');
		GlyphMetrics v = Font.GetCharMetrics('V');
		Assert.Same(a, Font.GetGlyphMetrics(a.glyphId));
		Assert.Equal(1401f / 2048f, a.horizontalAdvance, 4);
		Assert.Equal(1493f / 2048f, a.horizontalBearingY, 4);
		Assert.Equal(-131f / 2048f, Font.GetKerning(a.glyphId, v.glyphId).x, 4);
		Assert.Equal(0f, Font.GetKerning(v.glyphId, v.glyphId).x);

		// 'A' is an outer outline and the triangular hole, each closed back at its origin.
		GlyphOutline outline = Font.GetOutline(a.glyphId);
		Assert.Equal(2, outline.ContourCount);
		foreach (GlyphContour contour in outline)
		{
			Assert.Equal(contour.origin, contour.segments[contour.SegmentCount - 1].point);
			Assert.All(contour.segments, s => Assert.InRange(s.point.y, 0f, a.horizontalBearingY + 0.0001f));
		}
		// 'O' is made of curves.
		Assert.Contains(Font.GetOutline(Font.CharToGlyphId('O'))[0].segments, s => s.type == GlyphSegmentType.Conic);

		var sprites = new DynamicBitmapFileFont();
		var metrics = new GlyphMetrics(7, 1f, 1f, 1.1f, 0f, 0.9f, 1f, 0f, 0f);
		sprites.AddSpriteGlyph(7, 0x2605, new DynamicBitmapFileFont.SpriteGlyph("star.png", metrics, new Bitmap2D(4, 2, TextureFormat.RGBA32, false)));
		var spriteFont = new FontX(sprites);
		Assert.Equal(new int2(4, 2), spriteFont.GetDefaultGlyphResolution(7));

		var set = new FontSet(spriteFont);
		set.Fonts.Add(Font);
		Assert.True(set.GetGlyphByUnicode(0x2605, out GlyphMetrics star, out FontX starFont));
		Assert.Same(metrics, star);
		Assert.Same(spriteFont, starFont);
		Assert.True(set.GetGlyphByUnicode('A', out GlyphMetrics fallback, out FontX fallbackFont));
		Assert.Same(Font, fallbackFont);
		Assert.Same(a, fallback);
		Assert.False(set.GetGlyphByUnicode(0xE000, out _, out FontX none));
		Assert.Same(spriteFont, none);
	}

	// Tags parsed into nodes, shaped and laid out into lines.
	[Fact]
	public void RichTextParsedAndLaidOut()
	{
		const string text = "<b>Bold</b> <i>it</i> <color=#ff0000>red</color><br><size=200%>Big</size> <noparse><b></noparse> H<sub>2</sub>O<sup>3</sup> <uppercase>up</uppercase>\n<align=right>end</align> <x> <b>open";
		StringRenderTree tree = Layout(text);

		Assert.Equal("Bold it red\nBig <b> H2O3 up\nend <x> open", tree.GetRawString());
		Assert.Equal(3, tree.LineCount);
		Assert.Equal("Bold it red<", LineText(tree, 0));   // the br glyph sits at its tag's '<'
		Assert.Equal("Big <b> H2O3 up\n", LineText(tree, 1));
		Assert.Equal("end <x> open", LineText(tree, 2));

		int Glyph(string s, int from = 0) => GlyphAt(tree, text.IndexOf(s, from));
		Assert.True(SegmentOf(tree, Glyph("Bold")).GetFontFormatting().bold);
		Assert.False(SegmentOf(tree, Glyph("Bold")).GetFontFormatting().italics);
		Assert.True(SegmentOf(tree, Glyph("it<")).GetFontFormatting().italics);
		Assert.Equal(new color(1f, 0f, 0f, 1f), SegmentOf(tree, Glyph("red")).GetFontColor());
		Assert.Equal(color.White, SegmentOf(tree, Glyph("Big")).GetFontColor());
		// Unclosed: stays in force to the end.
		Assert.True(SegmentOf(tree, Glyph("open")).GetFontFormatting().bold);

		Rect bold = tree.GetRenderGlyph(Glyph("Bold")).rect;
		Rect big = tree.GetRenderGlyph(Glyph("Big")).rect;
		Assert.Equal(bold.height * 2f, big.height, 3);
		// Lines go down by their height; the tall line is further from the first.
		Assert.True(tree.GetLine(1).Position.y - tree.GetLine(0).Position.y > tree.GetLine(2).Position.y - tree.GetLine(1).Position.y);

		Rect h = tree.GetRenderGlyph(Glyph("H<")).rect;
		Rect sub = tree.GetRenderGlyph(Glyph("2<")).rect;
		Rect sup = tree.GetRenderGlyph(Glyph("3<")).rect;
		Assert.True(sub.height < h.height * 0.6f && sup.height < h.height * 0.6f);
		Assert.True(sub.position.y + sub.height > h.position.y + h.height);   // below the baseline
		Assert.True(sup.position.y < h.position.y);                             // above the capitals

		Assert.Equal(Font.CharToGlyphId('U'), tree.GetRenderGlyph(Glyph("up</")).glyphId);
		Assert.Equal(Font.CharToGlyphId('P'), tree.GetRenderGlyph(Glyph("up</") + 1).glyphId);
		// noparse and an unknown tag are shown as text.
		Assert.Equal(Font.CharToGlyphId('<'), tree.GetRenderGlyph(Glyph("<b></noparse>")).glyphId);
		Assert.Equal(Font.CharToGlyphId('x'), tree.GetRenderGlyph(Glyph("x>") ).glyphId);

		// The right-aligned line ends where the widest line does; the others start at 0.
		Assert.Equal(TextHorizontalAlignment.Right, tree.GetLine(2).Alignment);
		Assert.Equal(tree.LastLayoutWidth, LineRight(tree, 2), 3);
		Assert.Equal(0f, tree.GetLine(0).Position.x);
		// Top alignment: the first line's ascender at y = 0.
		Assert.Equal(0f, tree.GetLine(0).Position.y + tree.GetLine(0).Ascender, 3);
	}

	// Glyphs packed into atlases, a sprite rendered into one, the mesh of a laid-out text.
	[Fact]
	public void GlyphAtlasPackingAndTextMesh()
	{
		var sprites = new DynamicBitmapFileFont();
		var spriteBitmap = new Bitmap2D(3, 2, TextureFormat.RGBA32, false);
		for (int y = 0; y < 2; y++)
			for (int x = 0; x < 3; x++)
				spriteBitmap.SetPixel32(x, y, new color32((byte)(x * 80), (byte)(y * 200), 7, 255));
		sprites.AddSpriteGlyph(1, 'a', new DynamicBitmapFileFont.SpriteGlyph("a.png", new GlyphMetrics(1, 1f, 1f, 1f, 0f, 1f, 1f, 0f, 0f), spriteBitmap));
		var spriteFont = new FontX(sprites);
		var spriteAtlas = new GlyphAtlas(spriteFont, GlyphRenderMethod.Raster, 0, 1, 8);
		Assert.Equal(1, spriteAtlas.Pack(new List<GlyphPackData> { new GlyphPackData(1, (float2)spriteFont.GetDefaultGlyphResolution(1)) }));
		spriteAtlas.AllocateBitmap();
		GlyphAtlasData sprite = spriteAtlas.GetGlyphData(1);
		Assert.True(spriteFont.RenderGlyphRaster(1, spriteAtlas.Atlas, sprite.region, sprite.rotated));
		Assert.Equal(new float2(1f, 1f), sprite.region.position);
		Assert.Equal(spriteBitmap.GetPixel32(2, 1), spriteAtlas.Atlas.GetPixel32(3, 2));

		const string text = "Hi <mark=#ffff00>there</mark> <u>u</u>\nab";
		StringRenderTree tree = Layout(text);
		var atlas = new GlyphAtlas(Font, GlyphRenderMethod.MSDF, 2, 1, 16);
		var pack = text.Where(char.IsLetter).Select(c => Font.CharToGlyphId(c)).Distinct()
			.Select(id => new GlyphPackData(id, new float2(MathX.Ceil(Font.GetGlyphMetrics(id).width * 32f), MathX.Ceil(Font.GetGlyphMetrics(id).height * 32f)))).ToList();
		Assert.Equal(pack.Count, atlas.Pack(pack));
		Assert.True(atlas.CurrentPackSize.x > 16 && atlas.CurrentPackSize.y > 16);   // grew
		atlas.AllocateBitmap();
		foreach (GlyphPackData p in pack)
		{
			GlyphAtlasData data = atlas.GetGlyphData(p.glyphId);
			Assert.Equal((p.size.x + 4f) * (p.size.y + 4f), data.region.width * data.region.height);
			Assert.True(data.uv.xmin >= 0f && data.uv.xmax <= 1f);
		}

		var mesh = new MeshX();
		TriangleSubmesh lines = mesh.AddSubmesh<TriangleSubmesh>();
		var used = new List<AtlasSubmesh>();
		GlyphAtlasMeshGenerator.Generate(tree, mesh, new List<AtlasData> { new AtlasData(spriteAtlas), new AtlasData(atlas) }, d => mesh.AddSubmesh<TriangleSubmesh>(), lines, float2.Zero, used);

		Assert.Single(used);
		Assert.Same(atlas, used[0].atlas);
		Assert.Equal(tree.GetRawString().Count(char.IsLetter) * 2, used[0].submesh.Count);
		// One band behind "there", one underline.
		Assert.Equal(4, lines.Count);
		Assert.Equal(new color32(255, 255, 0, 63), (color32)mesh.RawColors[lines.GetTriangle(0).Vertex0Index]);
		// The first quad is 'H' grown by its range extension (2 px of pixel range each side), y up.
		Triangle first = used[0].submesh.GetTriangle(0);
		float3 bottomLeft = mesh.RawPositions[first.Vertex0Index];
		float3 topRight = mesh.RawPositions[first.Vertex2Index];
		Rect h = tree.GetRenderGlyph(0).rect;
		GlyphAtlasData hData = atlas.GetGlyphData(tree.GetRenderGlyph(0).glyphId);
		Assert.Equal(h.width * hData.rangeExtendRatio.x, topRight.x - bottomLeft.x, 3);
		Assert.Equal(h.width * (hData.rangeExtendRatio.x - 1f) * 0.5f, h.xmin - bottomLeft.x, 3);
		Assert.Equal(-(tree.GetLine(0).Position.y + h.position.y) + h.height * (hData.rangeExtendRatio.y - 1f) * 0.5f, topRight.y, 3);
		Assert.Equal(hData.uv.position + hData.uv.size, mesh.RawUV0s[first.Vertex2Index]);
	}

	// Parse rules: out-of-order closing re-opens the inner tag, stray closing tags and tags that
	// can't take the parameter stay text, closeall stops at closeallblock, noparse by length.
	[Theory]
	[InlineData("<b><i>x</b>y", "xy", false, true)]
	[InlineData("<b>x</i>y", "x</i>y", true, false)]
	[InlineData("<b=1>x<i>y", "<b=1>xy", false, true)]
	[InlineData("<b><closeallblock><i>x</closeall>y", "xy", true, false)]
	[InlineData("<b><i>x</closeall>y", "xy", false, false)]
	[InlineData("<noparse=3><b>y", "<b>y", false, false)]
	public void TagRules(string text, string raw, bool yBold, bool yItalics)
	{
		StringRenderTree tree = Layout(text);
		Assert.Equal(raw, tree.GetRawString());
		StringFormatting f = SegmentOf(tree, GlyphAt(tree, text.LastIndexOf('y'))).GetFontFormatting();
		Assert.Equal(yBold, f.bold);
		Assert.Equal(yItalics, f.italics);
	}

	// allcaps is full uppercase; a two-colour gradient is blended across the whole width.
	[Fact]
	public void CapitalizationAndGradientTags()
	{
		StringRenderTree caps = Layout("B<allcaps>b");
		Assert.Equal(caps.GetRenderGlyph(0).rect.height, caps.GetRenderGlyph(GlyphAt(caps, 10)).rect.height, 3);
		var gradient = (StringHorizontalGradientNode)SegmentOf(Layout("<gradient=#000000,#ffffff>x"), 0).Parent;
		Assert.Equal(new color(0.5f, 0.5f, 0.5f, 1f), gradient.Sample(0.5f));
	}

	[Fact]
	public void SanitizedTextShowsItsTags()
	{
		Assert.Equal("<b>x</b>", Layout(StringParsingHelper.SanitizeFormatTags("<b>x</b>")).GetRawString());
	}

	[Fact]
	public void LinesBreakAtTheWidthOutsideNoBreakSpans()
	{
		string[] Lines(string text, string fit)
		{
			float width = Layout(fit).LastLayoutWidth;
			StringRenderTree tree = Layout(text, t => { t.Bounded = true; t.BoundsSize = new float2(width, 100f); });
			for (int l = 0; l < tree.LineCount; l++)
				Assert.True(LineRight(tree, l) <= width + 0.001f || tree.LineCount == 1);
			return Enumerable.Range(0, tree.LineCount).Select(l => LineText(tree, l)).ToArray();
		}
		Assert.Equal(new[] { "aaa bbb ", "ccc" }, Lines("aaa bbb ccc", "aaa bbb"));
		Assert.Equal(new[] { "aaa ", "bbb ccc" }, Lines("aaa <nobr>bbb ccc</nobr>", "aaa bbb"));
		// A word longer than the width is cut, unless it is in a no-break span.
		Assert.Equal(new[] { "aaa", "aaa" }, Lines("aaaaaa", "aaa"));
		Assert.Equal(new[] { "aaaaaa" }, Lines("<nobr>aaaaaa</nobr>", "aaa"));
		// The new line starts at x = 0 again.
		StringRenderTree wrapped = Layout("aaa bbb ccc", t => { t.Bounded = true; t.BoundsSize = new float2(Layout("aaa bbb").LastLayoutWidth, 100f); });
		Assert.Equal(LineLeft(Layout("ccc"), 0), LineLeft(wrapped, 1), 4);
	}

	[Fact]
	public void LinesAlignAroundTheOriginOrInTheBounds()
	{
		// Unbounded: lines centred on x = 0, the text's middle at y = 0.
		StringRenderTree tree = Layout("a\nbbbb\ncc", t => { t.HorizontalAlignment = TextHorizontalAlignment.Center; t.VerticalAlignment = TextVerticalAlignment.Middle; });
		for (int l = 0; l < 3; l++)
			Assert.Equal(-tree.GetLine(l).Position.x, LineRight(tree, l), 3);
		StringLine first = tree.GetLine(0), last = tree.GetLine(2);
		Assert.Equal(-(first.Position.y + first.Ascender), last.Position.y + last.Descender, 3);
		Assert.Equal(tree.LastLayoutHeight, tree.ComputeTotalLineHeight(AlignmentMode.Geometric), 3);

		// Bounded right and bottom in a box above and left of the origin.
		tree = Layout("a\nbbbb", t =>
		{
			t.Bounded = true;
			t.BoundsSize = new float2(200f, 100f);
			t.BoundsAlignment = Alignment.BottomRight;
			t.HorizontalAlignment = TextHorizontalAlignment.Right;
			t.VerticalAlignment = TextVerticalAlignment.Bottom;
		});
		Assert.Equal(0f, LineRight(tree, 0), 3);
		Assert.Equal(0f, LineRight(tree, 1), 3);
		Assert.Equal(0f, tree.GetLine(1).Position.y + tree.GetLine(1).Descender, 3);

		// Justify spreads inner spaces to the width except on the paragraph's last line and on lines
		// that would stretch more than JustificationThreshold.
		float width = Layout("aaa bbb ccc").LastLayoutWidth * 1.1f;
		tree = Layout("aaa bbb ccc ddd", t => { t.Bounded = true; t.BoundsSize = new float2(width, 100f); t.HorizontalAlignment = TextHorizontalAlignment.Justify; });
		Assert.Equal("aaa bbb ccc ", LineText(tree, 0));
		Assert.Equal(width, LineRight(tree, 0), 3);
		Assert.Equal(0f, tree.GetLine(1).Position.x);
		Assert.True(LineRight(tree, 1) < width * 0.5f);
		tree = Layout("a b cccccccccc", t => { t.Bounded = true; t.BoundsSize = new float2(Layout("cccccccccc").LastLayoutWidth, 100f); t.HorizontalAlignment = TextHorizontalAlignment.Justify; });
		Assert.Equal("a b ", LineText(tree, 0));
		Assert.Equal(LineRight(Layout("a b"), 0), LineRight(tree, 0), 3);
	}

	// Packing turns a glyph that only fits sideways, refuses what the maximum size can't hold
	// (rolled back, or the failing index with partial packing), and a copy between atlases
	// turns the bitmap back.
	[Fact]
	public void AtlasPackingRotatesRefusesAndCopies()
	{
		var sprites = new DynamicBitmapFileFont();
		var bitmap = new Bitmap2D(4, 8, TextureFormat.RGBA32, false);
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 4; x++)
				bitmap.SetPixel32(x, y, new color32((byte)(x * 60), (byte)(y * 30), 0, 255));
		var metrics = new GlyphMetrics(2, 0.5f, 1f, 0.5f, 0f, 1f, 1f, 0f, 0f);
		sprites.AddSpriteGlyph(2, 'b', new DynamicBitmapFileFont.SpriteGlyph("b.png", metrics, bitmap));
		var font = new FontX(sprites);

		var small = new GlyphAtlas(font, GlyphRenderMethod.Raster, 0, 0, 8, 8);
		Assert.Equal(2, small.Pack(new List<GlyphPackData> { new GlyphPackData(1, new float2(8f, 4f)), new GlyphPackData(2, new float2(4f, 8f)) }));
		GlyphAtlasData rotated = small.GetGlyphData(2);
		Assert.True(rotated.rotated);
		Assert.Equal(new float2(8f, 4f), rotated.region.size);
		var tooMany = new List<GlyphPackData> { new GlyphPackData(3, new float2(1f, 1f)) };
		Assert.Equal(0, small.Pack(tooMany));
		Assert.False(small.HasGlyphData(3));
		Assert.Equal(0, small.Pack(tooMany, 0, allowPartialPack: true));
		// Packing resumes at the offset past glyphs already packed from the list.
		var resumed = new GlyphAtlas(font, GlyphRenderMethod.Raster, 0, 0, 16);
		var list = new List<GlyphPackData> { new GlyphPackData(1, new float2(4f, 4f)) };
		resumed.Pack(list);
		list.Add(new GlyphPackData(3, new float2(4f, 4f)));
		Assert.Equal(2, resumed.Pack(list, 1));

		small.AllocateBitmap();
		font.RenderGlyphRaster(2, small.Atlas, rotated.region, true);
		var upright = new GlyphAtlas(font, GlyphRenderMethod.Raster, 0, 0, 16);
		upright.Pack(new List<GlyphPackData> { new GlyphPackData(2, new float2(4f, 8f)) });
		upright.AllocateBitmap();
		upright.CopyGlyphBitmapFrom(2, small);
		int2 at = (int2)upright.GetGlyphData(2).region.position;
		for (int y = 0; y < 8; y++)
			for (int x = 0; x < 4; x++)
				Assert.Equal(bitmap.GetPixel32(x, y), upright.Atlas.GetPixel32(at.x + x, at.y + y));
	}
}
