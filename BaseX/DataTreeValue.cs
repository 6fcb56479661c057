namespace BaseX;

/// <summary>
/// A leaf of a data tree that holds one value.
/// </summary>
public class DataTreeValue : DataTreeNode
{
	public object Value { get; }

	public DataTreeValue(object value)
	{
		Value = value;
	}
}
