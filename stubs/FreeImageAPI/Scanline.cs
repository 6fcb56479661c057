// Replacement of FreeImageAPI (Scanline<T>): a copy-in/copy-out view of one scanline of an FIBITMAP (row 0 is the bottom row).
using System;

namespace FreeImageAPI
{
    public unsafe class Scanline<T> where T : unmanaged
    {
        private readonly byte* line;
        private readonly int length;

        public Scanline(FIBITMAP dib, int scanline)
        {
            Dib d = dib.Dib;
            if (scanline < 0 || scanline >= d.Height)
                throw new ArgumentOutOfRangeException(nameof(scanline));
            // A row of Width elements of T must fit the bitmap's scanline (e.g. no RGBQUAD row in an 8-bit bitmap).
            if ((long)d.Width * sizeof(T) > d.Pitch)
                throw new ArgumentException($"Scanline<{typeof(T).Name}> does not fit a {d.Bpp} bpp bitmap");
            line = d.Line(scanline);
            length = d.Width;
        }

        /// <summary>A copy of the row; assigning it writes the row back.</summary>
        public T[] Data
        {
            get => new ReadOnlySpan<T>(line, length).ToArray();
            set => value.AsSpan(0, length).CopyTo(new Span<T>(line, length));
        }
    }
}
