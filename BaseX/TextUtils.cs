namespace BaseX;

/// <summary>
/// Text helpers imported with <c>using static</c> by the vector files.
/// </summary>
public static class TextUtils
{
}
