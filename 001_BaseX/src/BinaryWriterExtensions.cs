using System.IO;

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
}
