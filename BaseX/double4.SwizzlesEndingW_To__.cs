/*
 * Builds new double4 values from a chosen mix of the current x, y, z and w, where each letter in a
 * property's name copies that component and each underscore puts zero in that slot. In every
 * property here the fourth component of the result is zero, so the source w survives only when it
 * is moved into one of the first three slots. Double4Extensions adds binary persistence. Write
 * stores the components in x, y, z, w order, and Read4D_Double reads them back in that same order,
 * so the two must be changed together.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX
{
    public readonly partial struct double4 : IVector<double>, IEquatable<double4>, IFormattable
    {
        /// <summary>
        /// Both attributes apply to every property below. The debugger does not list these derived
        /// views under a double4, and System.Text.Json skips them, so serialized output carries
        /// none of these extra members. Each getter builds a new struct and leaves the source
        /// unchanged; for (1, 2, 3, 4), wzw_ yields (4, 3, 4, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wzw_
        {
            // AggressiveInlining asks the JIT to fold this tiny getter into the caller, so reading
            // a swizzle costs about the same as constructing the vector by hand.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, z, w, 0.0f);
        }
        /// <summary>
        /// A leading underscore zeroes the first slot: for (1, 2, 3, 4), _zw_ yields (0, 3, 4, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _zw_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, z, w, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, w, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, w, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, w, w, 0.0f);
        }
        /// <summary>
        /// www_ repeats w across the first three slots and clears the last: (1, 2, 3, 4) gives (4,
        /// 4, 4, 0).
        /// </summary>
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 www_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, w, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _ww_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, w, w, 0.0f);
        }
        /// <summary>
        /// An underscore in the middle zeroes that slot. For (1, 2, 3, 4), x_w_ yields (1, 0, 4,
        /// 0); w is kept only because it moves into the third slot.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 x_w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, 0.0f, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 y_w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, 0.0f, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 z_w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, 0.0f, w, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 w_w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, 0.0f, w, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 __w_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, 0.0f, w, 0.0f);
        }
        /// <summary>
        /// From here on the third slot is also zero, so these act as two-component picks padded
        /// with zeros. For (1, 2, 3, 4), xx__ gives (1, 1, 0, 0).
        /// </summary>
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xx__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, x, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yx__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, x, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 zx__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, x, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wx__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, x, 0.0f, 0.0f);
        }
        /// <summary>
        /// _x__ places x in the second slot and zeroes the rest: (1, 2, 3, 4) becomes (0, 1, 0, 0).
        /// </summary>
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _x__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, x, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xy__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, y, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 yy__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, y, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zy__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, y, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wy__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, y, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _y__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, y, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 xz__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, z, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yz__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, z, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zz__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, z, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 wz__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, z, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 _z__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, z, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 xw__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, w, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 yw__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, w, 0.0f, 0.0f);
        }
        [JsonIgnore]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public double4 zw__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, w, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 ww__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, w, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 _w__
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(0.0f, w, 0.0f, 0.0f);
        }
        /// <summary>
        /// The single-letter forms keep one component in the first slot. For (1, 2, 3, 4), w___
        /// yields (4, 0, 0, 0) and y___ yields (2, 0, 0, 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 x___
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(x, 0.0f, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 y___
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(y, 0.0f, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 z___
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(z, 0.0f, 0.0f, 0.0f);
        }
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [JsonIgnore]
        public double4 w___
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => new double4(w, 0.0f, 0.0f, 0.0f);
        }
    }

    /// <summary>
    /// These extension methods let a BinaryWriter or BinaryReader handle a double4 directly. The
    /// vector is stored as a fixed run of four doubles with no header or length prefix.
    /// </summary>
    public static class Double4Extensions
    {
        /// <summary>
        /// The vector is passed by read-only reference through in. The stream receives 32 bytes,
        /// eight per component, from BinaryWriter.Write(double), which uses the little-endian IEEE
        /// 754 layout.
        /// </summary>
        public static void Write(this BinaryWriter bw, in double4 v)
        {
            // The x, y, z, w order is the stored format that Read4D_Double depends on. Reordering
            // these calls would make existing data read back with its components swapped.
            bw.Write(v.x);
            bw.Write(v.y);
            bw.Write(v.z);
            // After this call the writer has advanced 32 bytes past where the method began.
            // Callers laying out larger records can rely on that fixed size.
            bw.Write(v.w);
        }
        /// <summary>
        /// Consumes exactly 32 bytes from the reader's current position. If fewer remain,
        /// BinaryReader.ReadDouble throws EndOfStreamException and no vector is returned, though
        /// the bytes already read are still consumed.
        /// </summary>
        public static double4 Read4D_Double(this BinaryReader br)
        {
            // C# evaluates arguments left to right, so the four reads fill x, y, z and w in the
            // order Write produced them. Bytes written from (1, 2, 3, 4) read back as (1, 2, 3,
            // 4).
            return new double4(br.ReadDouble(),br.ReadDouble(),br.ReadDouble(),br.ReadDouble());
        }
    }
}
