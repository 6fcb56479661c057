using BaseX;

namespace CodeX;

public partial struct RenderGlyph
{
	/// <summary>
	/// Moves the glyph rectangle and its pen position together.
	/// </summary>
	public void Translate(in float2 offset)
	{
		rect.position += offset;
		pen += offset;
	}
}
