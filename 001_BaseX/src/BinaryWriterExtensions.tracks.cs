using System.IO;

namespace BaseX;

public static partial class BinaryWriterExtensions
{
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
