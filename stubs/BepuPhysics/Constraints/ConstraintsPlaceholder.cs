// Placeholder for BepuPhysics.Constraints (no package serves Bepu): the code only names the
// namespace in a `using`.
namespace BepuPhysics.Constraints
{
    internal static class ConstraintsPlaceholder { }
}
