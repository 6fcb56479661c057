using System.Collections.Generic;
using System;

namespace BaseX;

public static partial class CollectionsExtensions
{
	/// <summary>
	/// The last element; an empty list throws.
	/// </summary>
	public static T GetLast<T>(this IList<T> list) => list[list.Count - 1];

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

	/// <summary>
	/// Returns the array itself when it holds at least size elements, otherwise a new array of
	/// size elements, with the old elements copied over when keepData is set.
	/// </summary>
	public static T[] EnsureSize<T>(this T[] array, int size, bool keepData = true)
	{
		if (array != null && array.Length >= size)
			return array;

		var newArray = new T[size];

		if (keepData && array != null)
			Array.Copy(array, newArray, array.Length);

		return newArray;
	}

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
