/*
 * Defines read-only swizzle properties on the four-component unsigned vector ulong4. Each getter
 * copies chosen components x, y, z and w into a new ulong3, passing them to its constructor in the
 * order the property name spells them. An underscore in a name stands for a literal 0UL in that
 * slot. No getter does arithmetic or touches shared state, so no result can overflow and the order
 * of calls never matters. Every property is hidden from the debugger view and from JSON output, so
 * only the stored components appear there.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Text.Json.Serialization;

namespace BaseX
{
        using static MathX;

	public readonly partial struct ulong4 : IVector<ulong>
	{
		/// <summary>
		/// Shifts the first two components one slot to the right and puts zero in front, so (1, 2,
		/// 3, 4) gives (0, 1, 2). JsonIgnore matters because System.Text.Json writes public
		/// properties by default; without it this derived value would be written next to the real
		/// components. Hiding it from the debugger keeps the watch window from listing dozens of
		/// computed views.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _xy
		{
			// Inlining is requested so a swizzle read costs about as much as calling the ulong3
			// constructor directly. The getter only copies values, so inlining changes no
			// behavior.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, x, y);
			}
		}
		/// <summary>
		/// Repeats y in the last two slots, so (1, 2, 3, 4) gives (1, 2, 2). A letter may appear
		/// twice because the source is only read; these properties have no setters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 xyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, y, y);
			}
		}
		/// <summary>
		/// Broadcasts y into all three slots, so (5, 7, 9, 11) gives (7, 7, 7).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, y, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 zyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, y, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wyy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, y, y);
			}
		}
		/// <summary>
		/// The leading underscore means the first slot is the constant 0UL, not a component, so (1,
		/// 2, 3, 4) gives (0, 2, 2).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _yy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, y, y);
			}
		}
		/// <summary>
		/// Reorders rather than repeats: x, then z, then y, so (1, 2, 3, 4) gives (1, 3, 2). The
		/// letters in the name are exactly the argument order, and any new entry must keep the name
		/// and the arguments in step.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, z, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, z, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, z, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wzy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, z, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _zy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, z, y);
			}
		}
		/// <summary>
		/// Pulls w into the middle slot and y to the end, so (1, 2, 3, 4) gives (1, 4, 2). Within
		/// each group the second letter stays fixed while the first cycles through x, y, z, w and
		/// underscore.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 xwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, w, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 ywy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, w, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, w, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, w, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, w, y);
			}
		}

		/// <summary>
		/// An underscore in the middle zeroes the middle slot, so (1, 2, 3, 4) gives (1, 0, 2).
		/// That slot is 0 whatever the vector holds, because it is a literal, and this getter never
		/// reads z or w.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, 0UL, y);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, 0UL, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 z_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, 0UL, y);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 w_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, 0UL, y);
			}
		}
		/// <summary>
		/// Two underscores leave only the last slot taken from the vector, so (1, 2, 3, 4) gives
		/// (0, 0, 2).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 __y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, 0UL, y);
			}
		}
		/// <summary>
		/// From here the third slot reads z, with the same first-letter cycle as the y group above.
		/// (1, 2, 3, 4) gives (1, 1, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, x, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 yxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, x, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, x, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 wxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, x, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, x, z);
			}
		}
		/// <summary>
		/// Drops w and keeps the first three components in place, so (1, 2, 3, 4) gives (1, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, y, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, y, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 zyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, y, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, y, z);
			}
		}
		/// <summary>
		/// Zero first, then y and z, so (1, 2, 3, 4) gives (0, 2, 3): the first three components
		/// shifted right by one slot.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _yz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, y, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 xzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, z, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, z, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, z, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 wzz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, z, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _zz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, z, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, w, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 ywz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, w, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 zwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, w, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wwz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, w, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _wz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, w, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 x_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, 0UL, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 y_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, 0UL, z);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 z_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, 0UL, z);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 w_z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, 0UL, z);
			}
		}
		/// <summary>
		/// Only z survives, in the last slot, so (1, 2, 3, 4) gives (0, 0, 3).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 __z
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, 0UL, z);
			}
		}
		/// <summary>
		/// From here the third slot reads w, again with the first letter cycling through x, y, z, w
		/// and underscore. (1, 2, 3, 4) gives (1, 1, 4).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, x, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, x, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 zxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, x, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 wxw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, x, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _xw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, x, w);
			}
		}
		/// <summary>
		/// Skips z and keeps x, y and w in their original relative order, so (1, 2, 3, 4) gives (1,
		/// 2, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 xyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, y, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, y, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 zyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, y, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 wyw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, y, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _yw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, y, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 xzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, z, w);
			}
		}
		/// <summary>
		/// Drops x and keeps the last three components in place, so (1, 2, 3, 4) gives (2, 3, 4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, z, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, z, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 wzw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, z, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 _zw
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, z, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, w, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, w, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, w, w);
			}
		}
		/// <summary>
		/// Broadcasts w into all three slots, so (5, 7, 9, 11) gives (11, 11, 11).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 www
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, w, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 _ww
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, w, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 x_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, 0UL, w);
			}
		}
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 y_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, 0UL, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 z_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, 0UL, w);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 w_w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(w, 0UL, w);
			}
		}
		/// <summary>
		/// Only w survives, in the last slot, so (1, 2, 3, 4) gives (0, 0, 4).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 __w
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(0UL, 0UL, w);
			}
		}
		/// <summary>
		/// A trailing underscore puts zero in the last slot instead of the first or middle, so (1,
		/// 2, 3, 4) gives (1, 1, 0).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong3 xx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(x, x, 0UL);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 yx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(y, x, 0UL);
			}
		}
		/// <summary>
		/// z first, x second and the constant last, so (1, 2, 3, 4) gives (3, 1, 0). The components
		/// are ulong values copied into a fresh ulong3, so changing the result never changes this
		/// readonly vector.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public ulong3 zx_
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new ulong3(z, x, 0UL);
			}
		}
	}
}
