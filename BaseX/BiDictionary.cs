using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// One-to-one map that looks up both ways: each first value has one second value and back.
/// </summary>
public class BiDictionary<TFirst, TSecond>
{
	private readonly Dictionary<TFirst, TSecond> _firstToSecond = new Dictionary<TFirst, TSecond>();

	private readonly Dictionary<TSecond, TFirst> _secondToFirst = new Dictionary<TSecond, TFirst>();

	/// <summary>
	/// Throws when either value is already mapped.
	/// </summary>
	public void Add(TFirst first, TSecond second)
	{
		if (_firstToSecond.ContainsKey(first) || _secondToFirst.ContainsKey(second))
		{
			throw new System.ArgumentException("Duplicate first or second value");
		}
		_firstToSecond.Add(first, second);
		_secondToFirst.Add(second, first);
	}

	public bool ContainsFirst(TFirst first) => _firstToSecond.ContainsKey(first);

	public bool TryGetSecond(TFirst first, out TSecond second) => _firstToSecond.TryGetValue(first, out second);

	public bool RemoveByFirst(TFirst first)
	{
		if (!_firstToSecond.Remove(first, out TSecond second))
		{
			return false;
		}
		_secondToFirst.Remove(second);
		return true;
	}

	public bool RemoveBySecond(TSecond second)
	{
		if (!_secondToFirst.Remove(second, out TFirst first))
		{
			return false;
		}
		_firstToSecond.Remove(first);
		return true;
	}
}
