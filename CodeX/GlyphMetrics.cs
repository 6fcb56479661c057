namespace CodeX;

/// <summary>
/// Size, bearings and advances of one glyph in EM space (a line height of the font is about 1).
/// </summary>
public class GlyphMetrics
{
	public readonly uint glyphId;

	public readonly float width;

	public readonly float height;

	public readonly float horizontalAdvance;

	public readonly float horizontalBearingX;

	/// <summary>
	/// Distance from the baseline up to the top of the glyph.
	/// </summary>
	public readonly float horizontalBearingY;

	public readonly float verticalAdvance;

	public readonly float verticalBearingX;

	public readonly float verticalBearingY;

	public GlyphMetrics(uint glyphId, float width, float height, float horizontalAdvance, float horizontalBearingX, float horizontalBearingY, float verticalAdvance, float verticalBearingX, float verticalBearingY)
	{
		this.glyphId = glyphId;
		this.width = width;
		this.height = height;
		this.horizontalAdvance = horizontalAdvance;
		this.horizontalBearingX = horizontalBearingX;
		this.horizontalBearingY = horizontalBearingY;
		this.verticalAdvance = verticalAdvance;
		this.verticalBearingX = verticalBearingX;
		this.verticalBearingY = verticalBearingY;
	}
}
