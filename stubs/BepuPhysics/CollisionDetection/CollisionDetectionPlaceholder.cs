// Placeholder for BepuPhysics.CollisionDetection (no package serves Bepu): the code only names
// the namespace in a `using`.
namespace BepuPhysics.CollisionDetection
{
    internal static class CollisionDetectionPlaceholder { }
}
