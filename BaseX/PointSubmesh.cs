/*
 * A submesh whose every element is a single vertex index.
 */
namespace BaseX;

public class PointSubmesh : Submesh
{
	public override int IndicesPerElement => 1;
}
