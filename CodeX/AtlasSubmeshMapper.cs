/*
 * Declares a callback type that turns atlas data into a triangle submesh.
 */
using BaseX;

namespace CodeX;

public delegate TriangleSubmesh AtlasSubmeshMapper(AtlasData atlasData);
