/*
 * A br tag becomes one empty glyph whose character reads as '\n', so line layout ends the line
 * there just as it does for a typed newline.
 */
using System.Collections.Generic;
using System.Text;

using BaseX;

namespace CodeX;

/// <summary>
/// br tag: an empty glyph that ends the line, as a newline character does.
/// </summary>
public class StringLineBreakNode : StringRenderGlyphSegmentNode
{
	/// <summary>
	/// This is true so that the glyph character lookup calls GetCharacter, which returns '\n' for
	/// any index.
	/// </summary>
	public override bool HasCharacters => true;

	public override char GetCharacter(int index)
	{
		return '\n';
	}

	public StringLineBreakNode(int startIndex, StringContainerNode parent)
		: base(startIndex, parent)
	{
	}

	public override void GetRawString(StringBuilder str)
	{
		str.Append('\n');
	}

	internal override void Shape(bool kerning, ref uint? lastGlyphId, ref FontX lastFont, ref float lastSize, List<ICharacterFilter> characterFilterCache, List<ISizeFilter> sizeFilterCache)
	{
		ClearRenderGlyphs();
		float fontSize = this.GetFontSize();
		float baseLine = 0f;
		this.AdjustSizeAndBaseline(ref fontSize, ref baseLine);
		AppendGlyph(fontSize, StartIndex, new float2(0f, baseLine), StringRenderTree.EMPTY_GLYPH, this.GetFontSet().MainFont, null);
		// Clearing the previous glyph means nothing shaped before the break is paired with what
		// follows it.
		lastGlyphId = null;
		lastSize = fontSize;
	}
}
