/*
 * A leaf node that renders a single glyph picked by index or by name instead of characters, and
 * adds nothing to the raw string. Parse checks "index=" before "name=". Shape resolves the glyph
 * through the node's font set, applies script-mode and parent size adjustments, and appends
 * exactly one render glyph. It also updates the kerning state that the caller passes from node to
 * node.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BaseX;

namespace CodeX;

public class StringGlyphNode : StringRenderGlyphSegmentNode
{
	public uint GlyphId;

	public string GlyphName;

	public bool IsNamedSprite { get; private set; }

	public override bool HasCharacters => false;

	public override char GetCharacter(int index)
	{
		throw new NotSupportedException();
	}

	public StringGlyphNode(uint glyphId, string glyphName, int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
		GlyphId = glyphId;
		GlyphName = glyphName;
		// IsNamedSprite is true only when the name contains a non-whitespace character, which also
		// decides the lookup path in Shape.
		IsNamedSprite = !string.IsNullOrWhiteSpace(GlyphName);
	}

	public override void GetRawString(StringBuilder str)
	{
	}

	internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
	{
		ClearRenderGlyphs();
		float fontSize = this.GetFontSize();
		FontSet fontSet = this.GetFontSet();
		// With no font set, or with an unknown glyph below, the node produces no glyphs;
		// ClearRenderGlyphs has already reset its run.
		if (fontSet == null)
		{
			return;
		}
		FontX font;
		GlyphMetrics metrics;
		if (!string.IsNullOrWhiteSpace(GlyphName))
		{
			fontSet.GetGlyphByName(GlyphName, out metrics, out font);
		}
		else
		{
			font = fontSet.MainFont;
			metrics = fontSet.MainFont.GetGlyphMetrics(GlyphId);
		}
		if (metrics == null)
		{
			return;
		}
		// The shared sizeFilterCache is filled here and cleared at the end, so the next node
		// receives an empty list.
		GetParentNodes(sizeFilterCache);
		float baseLine = 0f;
		this.AdjustSizeAndBaseline(ref fontSize, ref baseLine);
		foreach (ISizeFilter item in sizeFilterCache)
		{
			fontSize = item.FilterSize(fontSize, base.StartIndex);
		}
		// Turning off kerning or switching fonts drops the previous glyph, so AppendGlyph skips
		// the kerning lookup.
		if (!kerning || (object)font != lastFont)
		{
			lastGlyphId = null;
		}
		float size = fontSize;
		int startIndex = base.StartIndex;
		float2 origin = new float2(0f, baseLine);
		AppendGlyph(size, startIndex, in origin, metrics, font, lastGlyphId);
		// This glyph is recorded so the next node can kern against it.
		lastGlyphId = metrics.glyphId;
		lastSize = fontSize;
		lastFont = font;
		sizeFilterCache.Clear();
	}

	public static StringGlyphNode Parse(ReadOnlySpan<char> parameter, int startIndex, StringContainerNode parent)
	{
		ReadOnlySpan<char> key = "index=".AsSpan();
		int indexStart = parameter.IndexOf(key, StringComparison.InvariantCultureIgnoreCase);
		// "index=42" gives glyph 42. Negative numbers, or a value that fails to parse, fall
		// through to the name check.
		if (indexStart >= 0 && CharSpanParser.TryParseInteger(parameter.Slice(indexStart + key.Length), out var index) && index >= 0)
		{
			return new StringGlyphNode((uint)index, null, startIndex, parent);
		}
		key = "name=".AsSpan();
		int nameStart = parameter.IndexOf(key, StringComparison.InvariantCultureIgnoreCase);
		if (nameStart >= 0)
		{
			// The name is everything after "name=" with quotes removed, so "name=\"star\"" gives
			// star.
			ReadOnlySpan<char> name = parameter.Slice(nameStart + key.Length);
			name = StringNode.RemoveParameterQuotes(name);
			return new StringGlyphNode(0u, name.ToString(), startIndex, parent);
		}
		return null;
	}

	public override string ToString()
	{
		return $"GlyphId: {GlyphId}, GlyphName: {GlyphName}";
	}
}
