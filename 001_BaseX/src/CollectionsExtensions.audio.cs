using System;

namespace BaseX;

public static partial class CollectionsExtensions
{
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
}
