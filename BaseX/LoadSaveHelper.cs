using System;

namespace BaseX;

public static partial class LoadSaveHelper
{
	/// <summary>
	/// Reads a value node as an int; a node that is not a value throws on the cast.
	/// </summary>
	public static int LoadInt(DataTreeNode node) => Convert.ToInt32(((DataTreeValue)node).Value);
}
