using System.Collections;
using System.Collections.Generic;

namespace BaseX;

/// <summary>
/// Exposes a dictionary for enumeration only, so callers can read its pairs but not change it.
/// </summary>
public readonly struct DictionaryEnumerableWrapper<K, V> : IEnumerable<KeyValuePair<K, V>>
{
	private readonly Dictionary<K, V> _dictionary;

	public DictionaryEnumerableWrapper(Dictionary<K, V> dictionary)
	{
		_dictionary = dictionary;
	}

	public static explicit operator DictionaryEnumerableWrapper<K, V>(Dictionary<K, V> dictionary) => new DictionaryEnumerableWrapper<K, V>(dictionary);

	public Dictionary<K, V>.Enumerator GetEnumerator() => _dictionary.GetEnumerator();

	IEnumerator<KeyValuePair<K, V>> IEnumerable<KeyValuePair<K, V>>.GetEnumerator() => _dictionary.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => _dictionary.GetEnumerator();
}
