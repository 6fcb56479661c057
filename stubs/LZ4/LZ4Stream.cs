// Replacement of the LZ4 library's LZ4Stream (namespace LZ4): a chunked stream whose blocks are
// compressed by K4os.Compression.LZ4's block codec. Each chunk is written as
// [original length: int32][compressed length: int32][compressed bytes].
using System;
using System.IO;
using System.IO.Compression;
using K4os.Compression.LZ4;

namespace LZ4
{
    [Flags]
    public enum LZ4StreamFlags
    {
        None = 0,
        InteractiveRead = 1,
        HighCompression = 2,
        IsolateInnerStream = 4,
    }

    public class LZ4Stream : Stream
    {
        private readonly Stream _inner;
        private readonly CompressionMode _mode;
        private readonly LZ4StreamFlags _flags;
        private readonly int _blockSize;
        private byte[] _buffer;
        private int _bufferLength;
        private int _bufferOffset;

        public LZ4Stream(Stream innerStream, CompressionMode compressionMode, LZ4StreamFlags flags = LZ4StreamFlags.None, int blockSize = 1024 * 1024)
        {
            _inner = innerStream;
            _mode = compressionMode;
            _flags = flags;
            _blockSize = blockSize;
            _buffer = compressionMode == CompressionMode.Compress ? new byte[blockSize] : Array.Empty<byte>();
        }

        public override bool CanRead => _mode == CompressionMode.Decompress;
        public override bool CanSeek => false;
        public override bool CanWrite => _mode == CompressionMode.Compress;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!CanWrite)
                throw new NotSupportedException("The stream was opened for decompression");
            while (count > 0)
            {
                int n = Math.Min(count, _blockSize - _bufferLength);
                Buffer.BlockCopy(buffer, offset, _buffer, _bufferLength, n);
                _bufferLength += n;
                offset += n;
                count -= n;
                if (_bufferLength == _blockSize)
                    FlushBlock();
            }
        }

        /// <summary>
        /// Every block here is written compressed after two fixed int32 lengths in machine byte
        /// order. lz4net's own chunks use varint flags and lengths and may be stored uncompressed,
        /// so neither format can be read by the other.
        /// </summary>
        private void FlushBlock()
        {
            if (_bufferLength == 0)
                return;
            var level = (_flags & LZ4StreamFlags.HighCompression) != 0 ? LZ4Level.L09_HC : LZ4Level.L00_FAST;
            var target = new byte[LZ4Codec.MaximumOutputSize(_bufferLength)];
            int size = LZ4Codec.Encode(_buffer, 0, _bufferLength, target, 0, target.Length, level);
            var header = new byte[8];
            BitConverter.TryWriteBytes(header.AsSpan(0), _bufferLength);
            BitConverter.TryWriteBytes(header.AsSpan(4), size);
            _inner.Write(header, 0, 8);
            _inner.Write(target, 0, size);
            _bufferLength = 0;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!CanRead)
                throw new NotSupportedException("The stream was opened for compression");
            int total = 0;
            // This stub ignores the InteractiveRead flag: the loop keeps decoding blocks until
            // count bytes are copied or the input ends. In lz4net, that flag makes Read return
            // once one chunk's bytes are handed out.
            while (count > 0)
            {
                if (_bufferOffset == _bufferLength && !ReadBlock())
                    break;
                int n = Math.Min(count, _bufferLength - _bufferOffset);
                Buffer.BlockCopy(_buffer, _bufferOffset, buffer, offset, n);
                _bufferOffset += n;
                offset += n;
                count -= n;
                total += n;
            }
            return total;
        }

        private bool ReadBlock()
        {
            var header = new byte[8];
            if (!ReadExactly(header, 8))
                return false;
            int original = BitConverter.ToInt32(header, 0);
            int size = BitConverter.ToInt32(header, 4);
            var source = new byte[size];
            if (!ReadExactly(source, size))
                throw new EndOfStreamException("Truncated LZ4 block");
            if (_buffer.Length < original)
                _buffer = new byte[original];
            if (LZ4Codec.Decode(source, 0, size, _buffer, 0, original) != original)
                throw new InvalidDataException("Corrupt LZ4 block");
            _bufferLength = original;
            _bufferOffset = 0;
            return true;
        }

        private bool ReadExactly(byte[] target, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _inner.Read(target, read, count - read);
                if (n == 0)
                {
                    if (read == 0)
                        return false;
                    throw new EndOfStreamException("Truncated LZ4 stream");
                }
                read += n;
            }
            return true;
        }

        public override void Flush()
        {
            if (CanWrite)
                FlushBlock();
            _inner.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (CanWrite)
                    FlushBlock();
                if ((_flags & LZ4StreamFlags.IsolateInnerStream) == 0)
                    _inner.Dispose();
            }
            base.Dispose(disposing);
        }

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
