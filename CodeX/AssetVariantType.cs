/*
 * Lists four variant kinds: texture, cubemap, mesh and shader.
 */
namespace CodeX;

public enum AssetVariantType
{
	Texture,
	Cubemap,
	Mesh,
	Shader
}
