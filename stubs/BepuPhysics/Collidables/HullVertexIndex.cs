// Replacement of BepuPhysics' HullVertexIndex (no package serves Bepu): a hull point addressed
// as bundle and lane within the bundle.
namespace BepuPhysics.Collidables
{
    public struct HullVertexIndex
    {
        public ushort BundleIndex;
        public ushort InnerIndex;
    }
}
