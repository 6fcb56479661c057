// Replacement of FreeImageAPI: single-part scanline OpenEXR written and read by hand (no package serves it); ZLibStream does the deflate.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace FreeImageAPI
{
    internal static unsafe class ExrCodec
    {
        public static readonly byte[] Magic = { 0x76, 0x2F, 0x31, 0x01 };

        private const int HALF = 1, FLOAT = 2;
        private const byte NO_COMPRESSION = 0, ZIPS_COMPRESSION = 2, ZIP_COMPRESSION = 3;

        /// <summary>Writes R, G, B (and A where the bitmap has four channels) as half floats, ZIP-compressed in blocks of 16 scanlines
        /// (what EXR_ZIP asks; no other compression is written). EXR's first scanline is the top row.</summary>
        public static void Write(Dib dib, Stream stream)
        {
            int width = dib.Width, height = dib.Height;
            // Channels are stored in the order of their names.
            char[] names = dib.Channels == 4 ? new[] { 'A', 'B', 'G', 'R' } : new[] { 'B', 'G', 'R' };

            var file = new BinaryWriter(new MemoryStream());
            file.Write(Magic);
            file.Write(2); // version 2, single-part scanline
            Attribute(file, "channels", "chlist", names.Length * 18 + 1);
            foreach (char name in names)
            {
                file.Write((byte)name);
                file.Write((byte)0);
                file.Write(HALF);
                file.Write(0); // pLinear and reserved
                file.Write(1); // x sampling
                file.Write(1); // y sampling
            }
            file.Write((byte)0);
            Attribute(file, "compression", "compression", 1);
            file.Write(ZIP_COMPRESSION);
            foreach (string window in new[] { "dataWindow", "displayWindow" })
            {
                Attribute(file, window, "box2i", 16);
                file.Write(0);
                file.Write(0);
                file.Write(width - 1);
                file.Write(height - 1);
            }
            Attribute(file, "lineOrder", "lineOrder", 1);
            file.Write((byte)0); // increasing y
            Attribute(file, "pixelAspectRatio", "float", 4);
            file.Write(1f);
            Attribute(file, "screenWindowCenter", "v2f", 8);
            file.Write(0f);
            file.Write(0f);
            Attribute(file, "screenWindowWidth", "float", 4);
            file.Write(1f);
            file.Write((byte)0);

            int blocks = (height + 15) / 16;
            var chunks = new List<byte[]>();
            for (int block = 0; block < blocks; block++)
            {
                int first = block * 16, lines = Math.Min(16, height - first);
                byte[] raw = new byte[lines * width * names.Length * 2];
                int offset = 0;
                for (int line = 0; line < lines; line++)
                    foreach (char name in names)
                        for (int x = 0; x < width; x++, offset += 2)
                        {
                            dib.Read(x, height - 1 - (first + line), out float r, out float g, out float b, out float a);
                            float value = name == 'R' ? r : name == 'G' ? g : name == 'B' ? b : a;
                            BinaryPrimitives.WriteHalfLittleEndian(raw.AsSpan(offset), (Half)value);
                        }
                chunks.Add(Zip(raw));
            }

            // The offset table gives each chunk's position from the start of the file; a chunk is its first y, its size and its data.
            long position = file.BaseStream.Length + blocks * 8L;
            foreach (byte[] chunk in chunks)
            {
                file.Write(position);
                position += 8 + chunk.Length;
            }
            for (int block = 0; block < blocks; block++)
            {
                file.Write(block * 16);
                file.Write(chunks[block].Length);
                file.Write(chunks[block]);
            }
            file.BaseStream.Position = 0;
            file.BaseStream.CopyTo(stream);
        }

        /// <summary>Reads a scanline file of half or float channels stored with no, ZIPS or ZIP compression: FIT_RGBAF where it has an A
        /// channel, else FIT_RGBF. Channels other than R, G, B and A are skipped; missing colour channels stay 0.</summary>
        public static Dib Read(byte[] data)
        {
            var reader = new BinaryReader(new MemoryStream(data));
            reader.ReadBytes(4);
            // Bits 9, 11 and 12 of the version field mark tiled, deep and multi-part files.
            if ((reader.ReadInt32() & 0x1A00) != 0)
                throw new NotSupportedException("Only single-part scanline EXR files are supported");

            var channels = new List<(string name, int type)>();
            int compression = -1, xMin = 0, yMin = 0, xMax = -1, yMax = -1;
            for (string name = ReadString(reader); name.Length > 0; name = ReadString(reader))
            {
                ReadString(reader);
                int size = reader.ReadInt32();
                long end = reader.BaseStream.Position + size;
                if (name == "channels")
                    for (string channel = ReadString(reader); channel.Length > 0; channel = ReadString(reader))
                    {
                        channels.Add((channel, reader.ReadInt32()));
                        reader.ReadBytes(12); // pLinear, reserved, x and y sampling
                    }
                else if (name == "compression")
                    compression = reader.ReadByte();
                else if (name == "dataWindow")
                {
                    xMin = reader.ReadInt32();
                    yMin = reader.ReadInt32();
                    xMax = reader.ReadInt32();
                    yMax = reader.ReadInt32();
                }
                reader.BaseStream.Position = end;
            }

            int linesPerBlock = compression == ZIP_COMPRESSION ? 16 : compression == NO_COMPRESSION || compression == ZIPS_COMPRESSION ? 1 : 0;
            if (linesPerBlock == 0)
                throw new NotSupportedException($"EXR compression {compression} is not supported");
            int lineBytes = 0;
            foreach (var channel in channels)
            {
                if (channel.type != HALF && channel.type != FLOAT)
                    throw new NotSupportedException($"EXR channel {channel.name} of pixel type {channel.type} is not supported");
                lineBytes += (channel.type == HALF ? 2 : 4) * (xMax - xMin + 1);
            }

            bool alpha = channels.Exists(c => c.name == "A");
            Dib dib = new Dib(alpha ? FREE_IMAGE_TYPE.FIT_RGBAF : FREE_IMAGE_TYPE.FIT_RGBF, xMax - xMin + 1, yMax - yMin + 1, 0);
            int blocks = (dib.Height + linesPerBlock - 1) / linesPerBlock;
            long[] offsets = new long[blocks];
            for (int block = 0; block < blocks; block++)
                offsets[block] = reader.ReadInt64();

            foreach (long offset in offsets)
            {
                reader.BaseStream.Position = offset;
                int first = reader.ReadInt32() - yMin;
                int lines = Math.Min(linesPerBlock, dib.Height - first);
                byte[] block = reader.ReadBytes(reader.ReadInt32());
                // A block that would not shrink is stored uncompressed.
                if (block.Length < lines * lineBytes)
                    block = Unzip(block, lines * lineBytes);

                int position = 0;
                for (int line = 0; line < lines; line++)
                {
                    float* row = (float*)dib.Line(dib.Height - 1 - (first + line));
                    foreach (var channel in channels)
                    {
                        int target = channel.name.Length == 1 ? "RGBA".IndexOf(channel.name[0]) : -1;
                        for (int x = 0; x < dib.Width; x++)
                        {
                            float value;
                            if (channel.type == HALF)
                            {
                                value = (float)BinaryPrimitives.ReadHalfLittleEndian(block.AsSpan(position));
                                position += 2;
                            }
                            else
                            {
                                value = BinaryPrimitives.ReadSingleLittleEndian(block.AsSpan(position));
                                position += 4;
                            }
                            if (target >= 0)
                                row[x * dib.Channels + target] = value;
                        }
                    }
                }
            }
            return dib;
        }

        private static void Attribute(BinaryWriter writer, string name, string type, int size)
        {
            writer.Write(Encoding.ASCII.GetBytes(name + "\0" + type + "\0"));
            writer.Write(size);
        }

        private static string ReadString(BinaryReader reader)
        {
            var text = new StringBuilder();
            for (byte c = reader.ReadByte(); c != 0; c = reader.ReadByte())
                text.Append((char)c);
            return text.ToString();
        }

        /// <summary>EXR's ZIP: the bytes are split into the even- and odd-indexed halves, each byte is replaced by its difference
        /// from the one before (plus 128), and the result is zlib-deflated. Kept raw where that would not shrink it.</summary>
        private static byte[] Zip(byte[] raw)
        {
            byte[] split = new byte[raw.Length];
            int half = (raw.Length + 1) / 2;
            for (int i = 0; i < raw.Length; i++)
                split[i % 2 == 0 ? i / 2 : half + i / 2] = raw[i];
            for (int i = split.Length - 1; i > 0; i--)
                split[i] = (byte)(split[i] - split[i - 1] + 128);

            var compressed = new MemoryStream();
            using (var zlib = new ZLibStream(compressed, CompressionLevel.Optimal, true))
                zlib.Write(split);
            return compressed.Length < raw.Length ? compressed.ToArray() : raw;
        }

        private static byte[] Unzip(byte[] data, int size)
        {
            byte[] split = new byte[size];
            using (var zlib = new ZLibStream(new MemoryStream(data), CompressionMode.Decompress))
                zlib.ReadExactly(split);
            for (int i = 1; i < size; i++)
                split[i] = (byte)(split[i - 1] + split[i] - 128);
            byte[] raw = new byte[size];
            int half = (size + 1) / 2;
            for (int i = 0; i < size; i++)
                raw[i] = split[i % 2 == 0 ? i / 2 : half + i / 2];
            return raw;
        }
    }
}
