/*
 * Reads back what BinaryWriterExtensions writes: variable-length unsigned integers, enums stored
 * by name or by their underlying integer type, and strings that may be null.
 */
using System.IO;
using System;

namespace BaseX;

/// <summary>
/// Extensions of BinaryReader that read what BinaryWriterExtensions writes.
/// </summary>
public static partial class BinaryReaderExtensions
{
	public static ulong Read7BitEncoded(this BinaryReader reader)
	{
		ulong value = 0;
		int shift = 0;
		byte b;
		do
		{
			// A ulong fits in ten bytes, the last at shift 63, so an eleventh byte throws. For
			// bytes 0xAC 0x02, 0x2C gives 44, then 2 << 7 adds 256, giving 300.
			if (shift > 63)
				throw new InvalidDataException("7-bit encoded value is too long");
			b = reader.ReadByte();
			value |= (ulong)(b & 0x7F) << shift;
			shift += 7;
		}
		while ((b & 0x80) != 0);
		return value;
	}

	public static E ReadEnumString<E>(this BinaryReader reader) where E : struct, Enum
	{
		return Enum.Parse<E>(reader.ReadString());
	}

	/// <summary>
	/// Reads an enum stored as its underlying integer type.
	/// </summary>
	public static E ReadEnumBinary<E>(this BinaryReader reader) where E : struct, Enum
	{
		// Int32, the usual underlying type, is read by the default arm.
		object value = Type.GetTypeCode(Enum.GetUnderlyingType(typeof(E))) switch
		{
			TypeCode.Byte => reader.ReadByte(),
			TypeCode.SByte => reader.ReadSByte(),
			TypeCode.Int16 => reader.ReadInt16(),
			TypeCode.UInt16 => reader.ReadUInt16(),
			TypeCode.UInt32 => reader.ReadUInt32(),
			TypeCode.Int64 => reader.ReadInt64(),
			TypeCode.UInt64 => reader.ReadUInt64(),
			_ => reader.ReadInt32(),
		};
		return (E)Enum.ToObject(typeof(E), value);
	}

	public static string ReadNullableString(this BinaryReader reader) => reader.ReadBoolean() ? reader.ReadString() : null;
}
