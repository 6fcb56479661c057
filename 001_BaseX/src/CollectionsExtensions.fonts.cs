using System;
using System.Collections.Generic;

namespace BaseX;

public static partial class CollectionsExtensions
{
	/// <summary>
	/// Removes the last element of the list and returns it.
	/// </summary>
	public static T TakeLast<T>(this List<T> list)
	{
		T item = list[list.Count - 1];
		list.RemoveAt(list.Count - 1);
		return item;
	}

	/// <summary>
	/// Returns an array of exactly the size, keeping the elements that fit; the same array when it
	/// already has that size.
	/// </summary>
	public static T[] EnsureExactSize<T>(this T[] array, int size)
	{
		if (array != null && array.Length == size)
		{
			return array;
		}
		T[] result = new T[size];
		if (array != null)
		{
			Array.Copy(array, result, Math.Min(array.Length, size));
		}
		return result;
	}
}
