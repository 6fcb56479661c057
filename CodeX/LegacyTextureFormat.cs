namespace CodeX
{
	/// <summary>
	/// The format enum of version 0 files, stored as its binary value.
	/// </summary>
	public enum LegacyTextureFormat
	{
		Unknown,
		ARGB32,
		RGB24,
		RGBA32,
		BGRA32,
		RGBAHalf,
		RGBAFloat
	}
}
