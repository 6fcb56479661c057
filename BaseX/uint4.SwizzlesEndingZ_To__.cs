using System.Diagnostics;
using System.IO;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace BaseX;

public readonly partial struct uint4 : IVector<uint>
{
	#region Vector Generators

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 w_z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, z, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __z_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, z, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, x, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 wxw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, x, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _xw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 xyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, y, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 wyw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, y, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _yw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, z, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, z, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, z, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 wzw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, z, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _zw_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, z, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, w, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, w, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, w, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 www_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, w, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _ww_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, w, w, 0u); }


	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 x_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 y_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 z_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 w_w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 __w_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, 0u, w, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, x, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, x, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, x, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 wx__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, x, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _x__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, x, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, y, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 yy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, y, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, y, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 wy__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, y, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _y__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, y, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, z, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, z, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 zz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, z, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 wz__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, z, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 _z__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, z, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 xw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, w, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 yw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, w, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 zw__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, w, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 ww__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, w, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 _w__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0u, w, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 x___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x, 0u, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public uint4 y___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y, 0u, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 z___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z, 0u, 0u, 0u); }

	/// <summary>
	/// Gets a vector of this type, built from this struct's components in the
	/// named order, where an underscore gives zero.
	/// </summary>
	/// <remarks>Swizzle</remarks>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public uint4 w___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w, 0u, 0u, 0u); }

	#endregion
}
/// <summary>
/// Binary input and output for uint4 kept as extension methods on BinaryWriter and BinaryReader, so
/// a caller can write bw.Write(v) next to the built-in overloads and read the value back with
/// br.Read4D_UInt32().
/// </summary>
public static class Uint4Extensions
{
	#region BinaryIO

	/// <summary>
	/// Writes the vector as four consecutive 32-bit unsigned values in x, y, z, w order, sixteen
	/// bytes in all and with no length or type marker. Read4D_UInt32 relies on exactly this layout,
	/// so any change to the order or width here must be matched there, or data written earlier will
	/// read back scrambled.
	/// </summary>
	public static void Write(this BinaryWriter bw, in uint4 v)
	{
		// The order of these four calls is the wire format; x must come first because
		// Read4D_UInt32 assigns the first value read to x.
		bw.Write(v.x);
		bw.Write(v.y);
		bw.Write(v.z);
		bw.Write(v.w);
    }
	/// <summary>
	/// Arguments to a constructor are evaluated left to right in C#, so the four ReadUInt32 calls
	/// fill x, y, z and w in the order they were written. Keep them inline in this order; reading
	/// into locals in a different order, or reordering the arguments, would silently swap
	/// components without any error.
	/// </summary>
	public static uint4 Read4D_UInt32(this BinaryReader br) => new(br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32(), br.ReadUInt32());
	#endregion
}
