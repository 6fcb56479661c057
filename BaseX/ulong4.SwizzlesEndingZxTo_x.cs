/*
 * Adds read-only swizzle properties to ulong4 in which the last value passed to the ulong4
 * constructor is always x. Each getter reads x, y, z or w from the current struct and passes them
 * in the order its name spells, with the constant 0UL wherever the name has an underscore. The
 * third argument is z in the first run of getters, w in the second and 0UL in the last. In each
 * run, the first two letters cycle through x, y, z, w and underscore. No getter stores or shares
 * state. Each call builds and returns a new value without writing to the source struct, so the
 * getters can be called in any order and as often as needed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Text.Json.Serialization;

namespace BaseX
{
	public readonly partial struct ulong4 : IVector<ulong>, IVector, IEquatable<ulong4>, IFormattable
	{
		/// <summary>
		/// The property name is read left to right as the constructor arguments, so with x = 1 and
		/// z = 3 this passes 3, 1, 3, 1. JsonIgnore keeps this computed property out of
		/// System.Text.Json output, so serializing a ulong4 does not also emit every swizzle.
		/// DebuggerBrowsable Never hides it from debugger variable windows, which would otherwise
		/// list and evaluate the large number of swizzle getters.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zxzx
		{
			// AggressiveInlining asks the JIT to inline the getter, so a call can reduce to
			// building the new struct at the call site. It is a hint the JIT may ignore, and the
			// result is the same either way.
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				// Only values are copied and no arithmetic is done, so any ulong, including
				// ulong.MaxValue, passes through unchanged, with no overflow case.
				return new ulong4(z, x, z, x);
			}
		}
		/// <summary>
		/// Mixes three different sources. With x = 1, z = 3 and w = 4, it passes 4, 1, 3, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wxzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, x, z, x);
			}
		}
		/// <summary>
		/// A leading underscore stands for the constant 0UL, not a read value. With x = 1 and z =
		/// 3, the result arguments are 0, 1, 3, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _xzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, x, z, x);
			}
		}
		/// <summary>
		/// With x = 1, y = 2 and z = 3, this passes 1, 2, 3, 1, so x is read twice and w is not
		/// read at all.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xyzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, y, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yyzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, y, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zyzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, y, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wyzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, y, z, x);
			}
		}
		/// <summary>
		/// The zero comes first and y second. With y = 2, z = 3 and x = 1, the arguments are 0, 2,
		/// 3, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _yzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, y, z, x);
			}
		}
		/// <summary>
		/// A repeated letter reads the same value twice, so both middle arguments come from z. For
		/// x = 1 and z = 3, this gives 1, 3, 3, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xzzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, z, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yzzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, z, z, x);
			}
		}
		/// <summary>
		/// Reads z three times before x. With z = 3 and x = 1, it passes 3, 3, 3, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zzzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, z, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wzzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, z, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _zzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, z, z, x);
			}
		}
		/// <summary>
		/// The second argument now comes from w. With x = 1, w = 4 and z = 3, this passes 1, 4, 3,
		/// 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xwzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, w, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 ywzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, w, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zwzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, w, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wwzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, w, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _wzx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, w, z, x);
			}
		}
		/// <summary>
		/// An underscore in the second position puts 0UL there while the other three arguments are
		/// still read. With x = 1 and z = 3, this gives 1, 0, 3, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 x_zx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, 0UL, z, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 y_zx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, 0UL, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 z_zx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, 0UL, z, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w_zx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, 0UL, z, x);
			}
		}
		/// <summary>
		/// Two underscores zero both leading arguments, so only z and x are read. With z = 3 and x
		/// = 1, this passes 0, 0, 3, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 __zx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, 0UL, z, x);
			}
		}
		/// <summary>
		/// From here the third argument is w instead of z, while the first two follow the same
		/// letter-or-underscore cycle. With x = 1 and w = 4, this passes 1, 1, 4, 1, reading x
		/// three times.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xxwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, x, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yxwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, x, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zxwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, x, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wxwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, x, w, x);
			}
		}
		/// <summary>
		/// Zero first, then x, w, x. With x = 1 and w = 4, the arguments are 0, 1, 4, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _xwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, x, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xywx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, y, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yywx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, y, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zywx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, y, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wywx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, y, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _ywx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, y, w, x);
			}
		}
		/// <summary>
		/// With x = 1, z = 3 and w = 4, this passes 1, 3, 4, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xzwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, z, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yzwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, z, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zzwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, z, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wzwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, z, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _zwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, z, w, x);
			}
		}
		/// <summary>
		/// The outer arguments both come from x and the inner two both come from w. For x = 1 and w
		/// = 4, the result arguments are 1, 4, 4, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xwwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, w, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ywwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, w, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zwwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, w, w, x);
			}
		}
		/// <summary>
		/// Reads w three times before x. With w = 4 and x = 1, it passes 4, 4, 4, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wwwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, w, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _wwx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, w, w, x);
			}
		}
		/// <summary>
		/// The underscore puts 0UL second. With x = 1 and w = 4, the arguments are 1, 0, 4, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 x_wx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, 0UL, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 y_wx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, 0UL, w, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 z_wx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, 0UL, w, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w_wx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, 0UL, w, x);
			}
		}
		/// <summary>
		/// Only w and x are read; the first two arguments are 0UL. With w = 4 and x = 1, it passes
		/// 0, 0, 4, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 __wx
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, 0UL, w, x);
			}
		}
		/// <summary>
		/// From here the third argument is the constant 0UL, so the only values read are the first
		/// two letters and the final x. With x = 1, this passes 1, 1, 0, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xx_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, x, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yx_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, x, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zx_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, x, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wx_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, x, 0UL, x);
			}
		}
		/// <summary>
		/// Zero and x alternate. With x = 7, this passes 0, 7, 0, 7.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _x_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, x, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xy_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, y, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 yy_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, y, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 zy_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, y, 0UL, x);
			}
		}
		/// <summary>
		/// With w = 4, y = 2 and x = 1, this passes 4, 2, 0, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 wy_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, y, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _y_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, y, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 xz_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, z, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yz_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, z, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zz_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, z, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wz_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, z, 0UL, x);
			}
		}
		/// <summary>
		/// Zero in the first and third positions. With z = 3 and x = 1, this passes 0, 3, 0, 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 _z_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, z, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xw_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, w, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yw_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, w, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zw_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, w, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ww_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, w, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _w_x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, w, 0UL, x);
			}
		}
		/// <summary>
		/// x is read for the outer arguments and both middle arguments are 0UL. With x = 5, the
		/// result arguments are 5, 0, 0, 5.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 x__x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(x, 0UL, 0UL, x);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong4 y__x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(y, 0UL, 0UL, x);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 z__x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(z, 0UL, 0UL, x);
			}
		}
		/// <summary>
		/// Reads w first and x last with two zeros between. With w = 4 and x = 1, it passes 4, 0,
		/// 0, 1.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w__x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(w, 0UL, 0UL, x);
			}
		}
		/// <summary>
		/// Only x is read and the three leading arguments are 0UL. With x = 5, this passes 0, 0, 0,
		/// 5.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ___x
		{
			[MethodImpl(MethodImplOptions . AggressiveInlining)]
			get
			{
				return new ulong4(0UL, 0UL, 0UL, x);
			}
		}
	}
}
