namespace BaseX;

/// <summary>
/// A node of a saved data tree: a dictionary of named nodes or a single value.
/// </summary>
public abstract class DataTreeNode
{
}
