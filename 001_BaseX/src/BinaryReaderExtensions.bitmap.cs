using System;
using System.IO;

namespace BaseX;

public static partial class BinaryReaderExtensions
{
	public static E ReadEnumString<E>(this BinaryReader reader) where E : struct, Enum
	{
		return Enum.Parse<E>(reader.ReadString());
	}

	/// <summary>
	/// Reads an enum stored as its underlying integer type.
	/// </summary>
	public static E ReadEnumBinary<E>(this BinaryReader reader) where E : struct, Enum
	{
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
}
