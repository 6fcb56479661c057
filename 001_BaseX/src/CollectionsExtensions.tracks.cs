using System.Collections.Generic;

namespace BaseX;

public static partial class CollectionsExtensions
{
	/// <summary>
	/// The last element; an empty list throws.
	/// </summary>
	public static T GetLast<T>(this IList<T> list) => list[list.Count - 1];
}
