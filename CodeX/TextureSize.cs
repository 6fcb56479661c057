namespace CodeX
{
	/// <summary>
	/// How the size of a texture built from source images is chosen.
	/// </summary>
	public enum TextureSize
	{
		Original,
		PowerOfTwo
	}
}
