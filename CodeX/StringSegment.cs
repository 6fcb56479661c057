using System;

namespace CodeX;

/// <summary>
/// A run of a string, from offset for length characters, read without copying.
/// </summary>
public readonly struct StringSegment
{
	public static readonly StringSegment Empty = new StringSegment(string.Empty, 0, 0);

	public readonly string str;

	public readonly int offset;

	public readonly int length;

	public StringSegment(string str, int offset, int length)
	{
		this.str = str;
		this.offset = offset;
		this.length = length;
	}

	/// <summary>
	/// Index relative to the segment's start.
	/// </summary>
	public char this[int index] => str[offset + index];

	public StringSegment Slice(int start, int length)
	{
		return new StringSegment(str, offset + start, length);
	}

	/// <summary>
	/// Drops white space at both ends.
	/// </summary>
	public StringSegment Trim()
	{
		int start = 0;
		int end = length;
		while (start < end && char.IsWhiteSpace(this[start]))
		{
			start++;
		}
		while (end > start && char.IsWhiteSpace(this[end - 1]))
		{
			end--;
		}
		return Slice(start, end - start);
	}

	public ReadOnlySpan<char> AsSpan()
	{
		return str.AsSpan(offset, length);
	}

	public bool Equals(string other, StringComparison comparison)
	{
		return AsSpan().Equals(other.AsSpan(), comparison);
	}

	public bool Equals(in StringSegment other, StringComparison comparison)
	{
		return AsSpan().Equals(other.AsSpan(), comparison);
	}

	public override string ToString()
	{
		return AsSpan().ToString();
	}
}
