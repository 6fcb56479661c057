namespace CodeX
{
	/// <summary>
	/// How much colour information an image holds, from least to most.
	/// </summary>
	public enum ColorChannelData
	{
		NoColor,
		Grayscale,
		Color,
		HDR
	}
}
