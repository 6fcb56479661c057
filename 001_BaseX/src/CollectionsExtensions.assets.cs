using System.Collections.Generic;

namespace BaseX;

public static partial class CollectionsExtensions
{
	/// <summary>
	/// Removes the first element of the list and returns it.
	/// </summary>
	public static T TakeFirst<T>(this List<T> list)
	{
		T item = list[0];
		list.RemoveAt(0);
		return item;
	}

	/// <summary>
	/// True when both lists hold equal elements in the same order.
	/// </summary>
	public static bool ElementWiseEquals<T>(this IList<T> a, IList<T> b)
	{
		if (a.Count != b.Count)
			return false;
		for (int i = 0; i < a.Count; i++)
		{
			if (!EqualityComparer<T>.Default.Equals(a[i], b[i]))
				return false;
		}
		return true;
	}
}
