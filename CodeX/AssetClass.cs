/*
 * Enumerates asset categories, with Unknown as the first and default value.
 */
namespace CodeX;

public enum AssetClass
{
	Unknown,
	Text,
	Object,
	Texture,
	Cubemap,
	Volume,
	Document,
	Model,
	PointCloud,
	Audio,
	Video,
	Shader,
	Animation,
	Font,
	Folder,
	Subtitle,
	Special
}
