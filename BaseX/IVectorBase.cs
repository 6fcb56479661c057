namespace BaseX;

/// <summary>
/// Marks a vector type, whatever its component type.
/// </summary>
public interface IVector { }
