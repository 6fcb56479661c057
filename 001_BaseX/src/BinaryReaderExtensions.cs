using System.IO;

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
			if (shift > 63)
				throw new InvalidDataException("7-bit encoded value is too long");
			b = reader.ReadByte();
			value |= (ulong)(b & 0x7F) << shift;
			shift += 7;
		}
		while ((b & 0x80) != 0);
		return value;
	}
}
