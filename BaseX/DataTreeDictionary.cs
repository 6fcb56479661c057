using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// A data tree node that holds named child nodes.
/// </summary>
public class DataTreeDictionary : DataTreeNode
{
	private readonly Dictionary<string, DataTreeNode> children = new Dictionary<string, DataTreeNode>();

	public DataTreeDictionary()
	{
	}

	public DataTreeNode this[string key] => children[key];

	public void Add(string key, int value) => children.Add(key, new DataTreeValue(value));
}
