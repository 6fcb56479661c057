using System.Collections.Concurrent;
using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// Shared pool of lists, so that short-lived collections reuse their storage. Borrowed lists come
/// back empty; returned lists are cleared and the caller's reference is nulled.
/// </summary>
public static class Pool
{
	private static class ListPool<T>
	{
		public static readonly ConcurrentBag<List<T>> Lists = new ConcurrentBag<List<T>>();
	}

	public static List<T> BorrowList<T>()
	{
		if (ListPool<T>.Lists.TryTake(out var list))
			return list;
		return new List<T>();
	}

	public static void Return<T>(ref List<T> list)
	{
		if (list == null)
			return;
		list.Clear();
		ListPool<T>.Lists.Add(list);
		list = null;
	}
}
