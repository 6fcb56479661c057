/*
 * Adds read-only swizzle properties to ulong4, each building a new four-component vector from this
 * one's components in the order its name spells them. Each getter reads x, y, z or w of the
 * current value and passes them, left to right, to the four-argument ulong4 constructor. An
 * underscore in a name puts default(ulong), which is 0, in that slot. In every property here the
 * last two letters are xz, yz, zz or wz, so the result's last slot is z. No getter writes to the
 * instance or does arithmetic, so no input can overflow or throw.
 */
using System;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace BaseX
{
	public readonly partial struct ulong4 : IVector<ulong>, IEquatable<ulong4>, IFormattable
	{
		/// <summary>
		/// Every swizzle carries JsonIgnore because each returns another ulong4 with these same
		/// properties, so System.Text.Json would follow them recursively until its depth limit
		/// throws, besides writing values that only repeat x, y, z and w. DebuggerBrowsable Never
		/// keeps these derived vectors out of debugger variable views, so expanding a value shows
		/// its components rather than dozens of nested copies.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, default, this.x, this.z); }
		/// <summary>
		/// With x=1, y=2, z=3, w=4 this gives (3, 0, 1, 3): z is read twice, once for the first
		/// slot and once for the last, and the underscore slot becomes 0.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, default, this.x, this.z); }
		/// <summary>
		/// w only reaches the first slot here; the second slot is 0 whatever this vector's y holds,
		/// so for (1, 2, 3, 4) the result is (4, 0, 1, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, default, this.x, this.z); }
		/// <summary>
		/// Two underscores zero both leading slots, so only x and z survive; (1, 2, 3, 4) becomes
		/// (0, 0, 1, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, default, this.x, this.z); }
		/// <summary>
		/// From here the third slot reads y. Within each group the first letter cycles fastest
		/// through x, y, z, w and underscore before the second letter advances, which helps when
		/// looking for a particular swizzle.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.x, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.x, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.x, this.y, this.z); }
		/// <summary>
		/// (w, x, y, z) rotates the components one step right: (1, 2, 3, 4) becomes (4, 1, 2, 3),
		/// and taking wxyz four times in a row returns the original order.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.x, this.y, this.z); }
		/// <summary>
		/// Shifts x, y, z one slot right and drops w, filling the first slot with 0: (1, 2, 3, 4)
		/// gives (0, 1, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _xyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.x, this.y, this.z); }
		/// <summary>
		/// Repeats y in the two middle slots, so (1, 2, 3, 4) gives (1, 2, 2, 3) and w is not read.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.y, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.y, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.y, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wyyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.y, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _yyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.y, this.y, this.z); }
		/// <summary>
		/// z lands in both the second and the last slot: (1, 2, 3, 4) gives (1, 3, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.z, this.y, this.z); }
		/// <summary>
		/// Produces the y, z pair twice; for (1, 2, 3, 4) the result is (2, 3, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.z, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.z, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wzyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.z, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _zyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.z, this.y, this.z); }
		/// <summary>
		/// Moves w into the second slot ahead of y and z: (1, 2, 3, 4) becomes (1, 4, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.w, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ywyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.w, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.w, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wwyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.w, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _wyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.w, this.y, this.z); }
		/// <summary>
		/// Keeps x, y and z in their source slots but zeroes the second slot: (1, 2, 3, 4) gives
		/// (1, 0, 2, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 x_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, default, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 y_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, default, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 z_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, default, this.y, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w_yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, default, this.y, this.z); }
		/// <summary>
		/// Only y and z reach the result, both in the upper two slots: (1, 2, 3, 4) gives (0, 0, 2,
		/// 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 __yz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, default, this.y, this.z); }
		/// <summary>
		/// Both trailing slots read z in this group, so besides z at most two other components
		/// reach the result, through the first two slots.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.x, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.x, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.x, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wxzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.x, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _xzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.x, this.z, this.z); }
		/// <summary>
		/// Differs from the source only in the last slot, where z replaces w: (1, 2, 3, 4) gives
		/// (1, 2, 3, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.y, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.y, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.y, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wyzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.y, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _yzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.y, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.z, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.z, this.z, this.z); }
		/// <summary>
		/// Broadcasts z into all four slots, giving (3, 3, 3, 3) for (1, 2, 3, 4).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.z, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wzzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.z, this.z, this.z); }
		/// <summary>
		/// Three copies of z after a zero: (1, 2, 3, 4) gives (0, 3, 3, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _zzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.z, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.w, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ywzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.w, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.w, this.z, this.z); }
		/// <summary>
		/// Pairs w then z: (1, 2, 3, 4) gives (4, 4, 3, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wwzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.w, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _wzz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.w, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 x_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, default, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 y_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, default, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 z_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, default, this.z, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 w_zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, default, this.z, this.z); }
		/// <summary>
		/// The result holds only z, twice, in the upper slots: (1, 2, 3, 4) gives (0, 0, 3, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 __zz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, default, this.z, this.z); }
		/// <summary>
		/// From here the third slot reads w and the fourth z, so each of these swaps the source
		/// order of the last two components.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.x, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.x, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.x, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wxwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.x, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _xwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.x, this.w, this.z); }
		/// <summary>
		/// Exchanges z and w and leaves x and y in place: (1, 2, 3, 4) becomes (1, 2, 4, 3), and
		/// taking xywz of that result gives back the original.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.y, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.y, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.y, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.y, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _ywz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.y, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.z, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 yzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.z, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.z, this.w, this.z); }
		/// <summary>
		/// Repeats the w, z pair: (1, 2, 3, 4) gives (4, 3, 4, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wzwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.z, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 _zwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(default, this.z, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 xwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.x, this.w, this.w, this.z); }
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 ywwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.y, this.w, this.w, this.z); }
		/// <summary>
		/// Reads z at both ends and w in both middle slots: (1, 2, 3, 4) gives (3, 4, 4, 3).
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 zwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.z, this.w, this.w, this.z); }
		/// <summary>
		/// Three copies of w followed by z: (1, 2, 3, 4) gives (4, 4, 4, 3). As with every getter
		/// here, the returned struct is a separate value, so changing what a caller does with it
		/// never alters this vector.
		/// </summary>
		[JsonIgnore]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public ulong4 wwwz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new ulong4(this.w, this.w, this.w, this.z); }
	}
}
