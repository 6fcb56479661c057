namespace BaseX;

/// <summary>
/// A track whose values are of type T.
/// </summary>
public interface IAnimationTrack<T> : IAnimationTrack
{
}
