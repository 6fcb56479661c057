// Replacement of FreeImageAPI (FIBITMAP): a handle to a bitmap this replacement holds in memory (see Dib); SkiaSharp/StbImageSharp code the files.
using System;

namespace FreeImageAPI
{
    public struct FIBITMAP : IEquatable<FIBITMAP>
    {
        internal readonly Dib Dib;

        internal FIBITMAP(Dib dib)
        {
            Dib = dib;
        }

        public static readonly FIBITMAP Zero;

        /// <summary>True for the zero handle and for one whose bitmap has been unloaded.</summary>
        public bool IsNull => Dib == null || Dib.Bits == IntPtr.Zero;

        public static bool operator ==(FIBITMAP a, FIBITMAP b) => a.Dib == b.Dib;

        public static bool operator !=(FIBITMAP a, FIBITMAP b) => a.Dib != b.Dib;

        public bool Equals(FIBITMAP other) => Dib == other.Dib;

        public override bool Equals(object obj) => obj is FIBITMAP other && Equals(other);

        public override int GetHashCode() => Dib?.GetHashCode() ?? 0;

        public override string ToString() => IsNull ? "FIBITMAP(null)" : "FIBITMAP(" + Dib + ")";
    }
}
