using System.IO;
using System;

namespace BaseX;

/// <summary>
/// Extensions of BinaryWriter for the compact encodings that the BaseX binary formats use.
/// </summary>
public static partial class BinaryWriterExtensions
{
	/// <summary>
	/// Writes the value seven bits a byte, low bits first, with the high bit set on every byte but
	/// the last. Values below 128 take one byte.
	/// </summary>
	public static void Write7BitEncoded(this BinaryWriter writer, ulong value)
	{
		while (value >= 0x80)
		{
			writer.Write((byte)(value | 0x80));
			value >>= 7;
		}
		writer.Write((byte)value);
	}

	/// <summary>
	/// Writes the value's name, so renumbering the enum doesn't change what was stored.
	/// </summary>
	public static void WriteEnumString<E>(this BinaryWriter writer, E value) where E : struct, Enum
	{
		writer.Write(value.ToString());
	}

	/// <summary>
	/// Writes whether the string is there, then the string itself if it is; ReadNullableString
	/// reads it back, null included.
	/// </summary>
	public static void WriteNullable(this BinaryWriter writer, string value)
	{
		writer.Write(value != null);
		if (value != null)
			writer.Write(value);
	}
}
