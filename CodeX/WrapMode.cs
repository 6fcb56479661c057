namespace CodeX
{
	/// <summary>
	/// How coordinates outside a bitmap are sampled.
	/// </summary>
	public enum WrapMode
	{
		Repeat,
		Clamp
	}
}
