namespace CodeX
{
	/// <summary>
	/// The role of a texture in a material.
	/// </summary>
	public enum TextureType
	{
		UNKNOWN,
		Albedo,
		Normal,
		Gloss,
		Roughness,
		Height,
		Emissive,
		AmbientOcclusion
	}
}
