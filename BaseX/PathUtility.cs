namespace BaseX;

public static partial class PathUtility
{
	/// <summary>
	/// The part before the last '/' or '\', whichever separator the path uses; null when there is none.
	/// </summary>
	public static string GetDirectoryName(string path)
	{
		int index = path.LastIndexOfAny(new[] { '/', '\\' });
		return index < 0 ? null : path.Substring(0, index);
	}
}
