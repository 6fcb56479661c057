using System;
using System.IO;

namespace BaseX;

public static partial class BinaryWriterExtensions
{
	/// <summary>
	/// Writes the value's name, so renumbering the enum doesn't change what was stored.
	/// </summary>
	public static void WriteEnumString<E>(this BinaryWriter writer, E value) where E : struct, Enum
	{
		writer.Write(value.ToString());
	}
}
