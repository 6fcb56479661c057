using System.IO;

namespace BaseX;

public static partial class BinaryReaderExtensions
{
	public static string ReadNullableString(this BinaryReader reader) => reader.ReadBoolean() ? reader.ReadString() : null;
}
