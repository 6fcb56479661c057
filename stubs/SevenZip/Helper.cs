// Replacement of the SevenZip SDK's SevenZip.Helper, handing on to SharpCompress's LZMA codec
// (SharpCompress.Compressors.LZMA). Stream layout: 5 property bytes, the uncompressed length as
// an int64, then the LZMA data.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
	public static class Helper
	{
		/// <summary>
		/// Compresses the input from its current position to its end; output stays open.
		/// </summary>
		public static void Compress(Stream input, Stream output)
		{
			var data = new MemoryStream();
			using (var lzma = new LzmaStream(new LzmaEncoderProperties(), false, data))
			{
				output.Write(lzma.Properties, 0, lzma.Properties.Length);
				var writer = new BinaryWriter(output);
				writer.Write(input.Length - input.Position);
				writer.Flush();
				input.CopyTo(lzma);
			}
			// the compressed bytes are complete once the encoder is disposed
			byte[] compressed = data.ToArray();
			output.Write(compressed, 0, compressed.Length);
		}

		/// <summary>
		/// Decompresses one stream written by Compress, leaving the input right after it.
		/// </summary>
		public static void Decompress(Stream input, Stream output)
		{
			var reader = new BinaryReader(input);
			byte[] properties = reader.ReadBytes(5);
			long length = reader.ReadInt64();
			if (properties.Length != 5)
				throw new EndOfStreamException("LZMA header is truncated");
			using (var lzma = new LzmaStream(properties, input, -1, length))
				lzma.CopyTo(output);
		}
	}
}
