namespace BaseX;

/// <summary>
/// Marks a quaternion type, whatever its component type.
/// </summary>
public interface IQuaternion { }
