namespace BaseX;

/// <summary>
/// Marks a quaternion type whose components are of type T.
/// </summary>
public interface IQuaternion<T> { }
