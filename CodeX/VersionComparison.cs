namespace CodeX;

/// <summary>
/// How variant versions are compared by AssetVariantHelper.VersionEquals.
/// </summary>
public enum VersionComparison
{
	Exact,
	AllowNewer
}
