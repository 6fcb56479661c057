/*
 * Adds read-only properties to the long4 struct that each build a new long4 from a chosen
 * arrangement of its components. In every property shown here the fourth slot of the result is 0.
 * A second class adds BinaryWriter and BinaryReader extensions that store a long4 as four 64-bit
 * integers and read it back in the same order, so the two methods must stay in step.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using Newtonsoft.Json.Bson;
using Newtonsoft.Json.Serialization;

#nullable enable

namespace BaseX
{
	public readonly partial struct long4 : IVector<long>, IEquatable<long4>
	{
		/// <summary>
		/// Each name reads left to right as slots one to four of the result: a letter copies that
		/// component and an underscore gives 0, so xzw_ on (1,2,3,4) returns (1,3,4,0). JsonIgnore
		/// keeps these computed views out of System.Text.Json output, and DebuggerBrowsable hides
		/// them so the debugger does not list dozens of derived values.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xzw_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yzw_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zzw_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 wzw_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, w, 0L); }
		
		/// <summary>
		/// A leading underscore zeroes the first slot as well, so _zw_ on (1,2,3,4) gives
		/// (0,3,4,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _zw_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xww_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yww_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zww_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 www_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _ww_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, w, 0L); }
		
		/// <summary>
		/// An underscore in the middle zeroes slot two, so x_w_ on (1,2,3,4) gives (1,0,4,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 x_w_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 y_w_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 z_w_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, w, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 w_w_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, w, 0L); }
		
		/// <summary>
		/// Only w survives, placed in the third slot: (1,2,3,4) gives (0,0,4,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 __w_ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, 0L, w, 0L); }
		
		/// <summary>
		/// From here on the names end in two underscores, so slots three and four are both 0. For
		/// example, xx__ on (1,2,3,4) gives (1,1,0,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xx__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, x, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yx__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, x, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zx__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, x, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 wx__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, x, 0L, 0L); }
		
		/// <summary>
		/// The named component lands in the second slot and the first stays 0: _x__ on (1,2,3,4)
		/// gives (0,1,0,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _x__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, x, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xy__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, y, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yy__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, y, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zy__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, y, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 wy__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, y, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _y__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, y, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xz__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, z, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yz__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, z, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zz__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, z, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 wz__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, z, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _z__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, z, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 xw__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, w, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 yw__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, w, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 zw__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, w, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 ww__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, w, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 _w__ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(0L, w, 0L, 0L); }
		
		/// <summary>
		/// The single-letter forms keep one component in the first slot and zero the rest: x___ on
		/// (1,2,3,4) gives (1,0,0,0), and w___ gives (4,0,0,0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 x___ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(x, 0L, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 y___ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(y, 0L, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 z___ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(z, 0L, 0L, 0L); }
		
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public long4 w___ {  [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new long4(w, 0L, 0L, 0L); }
	}
	
	/// <summary>
	/// The binary format is four consecutive Int64 values, 32 bytes in all. Write produces it and
	/// Read4D_Int64 consumes it.
	/// </summary>
	public static class Long4Extensions
	{
		/// <summary>
		/// The in modifier passes the struct by read-only reference, so this method cannot change
		/// the caller's vector.
		/// </summary>
		public static void Write(this BinaryWriter bw, in long4 v)
		{
			// The order x, y, z, w must match the reads in Read4D_Int64. If either side is
			// reordered, components are silently exchanged on load rather than rejected.
			bw.Write(v.x);
			bw.Write(v.y);
			bw.Write(v.z);
			bw.Write(v.w);
		}
		/// <summary>
		/// Consumes exactly 32 bytes from the reader's current position. If the stream ends early,
		/// ReadInt64 throws EndOfStreamException, no vector is returned, and the bytes already read
		/// are not put back.
		/// </summary>
		public static long4 Read4D_Int64(this BinaryReader br)
		{
			// The reads are separate statements so that the order x, y, z, w is fixed before the
			// constructor runs, which mirrors the order Write uses.
			long x = br.ReadInt64();
			long y = br.ReadInt64();
			long z = br.ReadInt64();
			long w = br.ReadInt64();
			return new long4(x, y, z, w);
		}
	}
}
