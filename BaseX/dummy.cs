/*
 * A value type with no fields: all its instances compare equal, hash to zero and print as "dummy".
 */
using System;
using System.Diagnostics.CodeAnalysis;
using BaseX;

namespace BaseX;

public readonly struct dummy : IEquatable<dummy> 
{
	public override bool Equals(object obj)
	{
		return obj is dummy;
	}

	public override string ToString()
	{
		return "dummy";
	}

	public bool Equals(dummy other)
	{
		return true;
	}

	public override int GetHashCode()
	{
		return 0;
	}
}
