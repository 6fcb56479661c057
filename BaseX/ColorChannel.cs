namespace BaseX;

/// <summary>
/// Names one channel of a color, for the color indexer.
/// </summary>
public enum ColorChannel
{
	R,
	G,
	B,
	A,
}
