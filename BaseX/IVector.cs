namespace BaseX;

/// <summary>
/// Marks a vector type whose components are of type T.
/// </summary>
public interface IVector<T> { }
