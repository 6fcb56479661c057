/*
 * Speaker layouts, which ChannelHelper maps to channel counts and sample structs.
 */
namespace CodeX
{
	public enum ChannelConfiguration
	{
		Mono,
		Stereo,
		Quad,
		Surround51
	}
}
