/*
 * Adds read-only swizzle properties to the int4 vector, each building a new int4 from the current
 * components, plus binary read and write helpers. Each property name spells the four result slots
 * in order: a letter copies that component and an underscore puts 0 there. Every property here
 * ends in an underscore, so the fourth slot is always 0. For v = (1, 2, 3, 4), yzw_ gives (2, 3,
 * 4, 0), _zw_ gives (0, 3, 4, 0) and w___ gives (4, 0, 0, 0). The properties are hidden from the
 * debugger and ignored by System.Text.Json because each is derived from x, y, z and w. Write and
 * Read4D_Int32 share one XYZW layout, so a value written by one reads back unchanged through the
 * other.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;

namespace BaseX;

#pragma warning disable 0660,0661

public readonly partial struct int4 : IVector<int>, IVector, IEquatable<int4>, IFormattable
{
	/// <summary>Swizzle: yzw</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, z, w, 0);}
	/// <summary>Swizzle: zzw</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, z, w, 0);}
	/// <summary>Swizzle: wzw</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, z, w, 0);}
	/// <summary>Swizzle: _zw</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, z, w, 0);}
	/// <summary>Swizzle: xww</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, w, w, 0);}
	/// <summary>Swizzle: yww</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, w, w, 0);}
	/// <summary>Swizzle: zww</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, w, w, 0);}
	/// <summary>Swizzle: www</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, w, w, 0);}
	/// <summary>Swizzle: _ww</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, w, w, 0);}
	/// <summary>Swizzle: x_w</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, 0, w, 0);}
	/// <summary>Swizzle: y_w</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, 0, w, 0);}
	/// <summary>Swizzle: z_w</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, 0, w, 0);}
	/// <summary>Swizzle: w_w</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, 0, w, 0);}
	/// <summary>Swizzle: __w</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, 0, w, 0);}
	/// <summary>Swizzle: xx_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, x, 0, 0);}
	/// <summary>Swizzle: yx_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, x, 0, 0);}
	/// <summary>Swizzle: zx_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, x, 0, 0);}
	/// <summary>Swizzle: wx_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, x, 0, 0);}
	/// <summary>Swizzle: _x_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, x, 0, 0);}
	/// <summary>Swizzle: xy_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, y, 0, 0);}
	/// <summary>Swizzle: yy_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, y, 0, 0);}
	/// <summary>Swizzle: zy_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, y, 0, 0);}
	/// <summary>Swizzle: wy_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, y, 0, 0);}
	/// <summary>Swizzle: _y_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, y, 0, 0);}
	/// <summary>Swizzle: xz_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, z, 0, 0);}
	/// <summary>Swizzle: yz_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, z, 0, 0);}
	/// <summary>Swizzle: zz_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, z, 0, 0);}
	/// <summary>Swizzle: wz_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, z, 0, 0);}
	/// <summary>Swizzle: _z_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, z, 0, 0);}
	/// <summary>Swizzle: xw_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, w, 0, 0);}
	/// <summary>Swizzle: yw_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, w, 0, 0);}
	/// <summary>Swizzle: zw_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, w, 0, 0);}
	/// <summary>Swizzle: ww_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, w, 0, 0);}
	/// <summary>Swizzle: _w_</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(0, w, 0, 0);}
	/// <summary>Swizzle: x__</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(x, 0, 0, 0);}
	/// <summary>Swizzle: y__</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(y, 0, 0, 0);}
	/// <summary>Swizzle: z__</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(z, 0, 0, 0);}
	/// <summary>Swizzle: w__</summary>
	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.Text.Json.Serialization.JsonIgnore]
	public readonly int4 w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new int4(w, 0, 0, 0);}
}

#pragma warning restore 0660,0661

/// <summary>
/// Extension methods for int4
/// </summary>
public static class Int4Extensions
{	/// <summary>
	/// Writes the int4 to the binary writer in order XYZW
	/// </summary>
	public static void Write(this BinaryWriter bw, in int4 v)
	{
		// Each BinaryWriter.Write(int) call emits four little-endian bytes, so one int4 takes 16
		// bytes with x first. For (1, 2, 3, 4) the stream receives 1, 2, 3 and 4 in that order.
		// This order must match Read4D_Int32, which assigns the first int it reads to x;
		// reordering these lines without changing the reader would shuffle components on a round
		// trip. Nothing is flushed here, so flushing and disposing the writer are left to the
		// caller.
		bw.Write(v.x);
		// y follows at byte offset 4 from where x began.
		bw.Write(v.y);
		// z goes at offset 8.
		bw.Write(v.z);
		// w is written last, at offset 12, completing the 16-byte record that Read4D_Int32
		// expects.
		bw.Write(v.w);
	}
	/// <summary>
	/// Reads the int4 from the binary reader in order XYZW
	/// </summary>
	public static int4 Read4D_Int32(this BinaryReader br)
	{
		// C# evaluates constructor arguments left to right, so the four ReadInt32 calls fill x, y,
		// z and w in stream order, mirroring Write. Each call consumes four bytes and advances the
		// reader, so the stream must hold at least 16 more bytes. If it ends early, ReadInt32
		// throws EndOfStreamException and no int4 is returned, but the bytes already read stay
		// consumed. Negative values round-trip exactly because the bytes carry the int's two's
		// complement form, so no overflow or sign handling is needed.
		return new int4(
			br.ReadInt32(),
			br.ReadInt32(),
			br.ReadInt32(),
			br.ReadInt32()
		);
	}

}
