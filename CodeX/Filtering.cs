namespace CodeX
{
	/// <summary>
	/// How pixels are combined when a bitmap is rescaled.
	/// </summary>
	public enum Filtering
	{
		Box,
		Bilinear
	}
}
