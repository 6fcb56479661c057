/*
 * Empty internal class that holds no state; its constructor does nothing.
 */
namespace CodeX
{
    internal class AnimatedTexture
    {
        public AnimatedTexture()
        {
        }
    }
}
