/*
 * Reads the static IsNeosPrimitive property of Coder<type> through reflection.
 */
using System;

namespace BaseX
{

	public static class Coder
	{
		public static bool IsNeosPrimitive(Type type)
		{
			return (bool)typeof(Coder<>).MakeGenericType(type).GetProperty("IsNeosPrimitive").GetValue(null);
		}
	}
}
