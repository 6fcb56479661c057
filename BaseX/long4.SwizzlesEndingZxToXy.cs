/*
 * Provides read-only properties on the four-component long vector that each return a new long4,
 * built from the receiver's x, y, z and w components or the literal zero. The arguments follow the
 * order spelled by the property name, and an underscore stands for 0L. Every getter here passes x
 * or y as its last argument, and the properties are grouped by their final two letters (zx, wx,
 * _x, then xy), with the leading letters cycling through x, y, z, w and underscore. No getter
 * reads or writes anything besides the four components, so each result depends only on the
 * receiver and the getters can be called in any order. All of them are hidden from debugger
 * variable views and from System.Text.Json serialization.
 */
using System;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct long4 : IVector<long>, IVector, IEquatable<long4>, IFormattable
	{
		/// <summary>
		/// These two attributes, repeated on every property below, keep these derived vectors out
		/// of the debugger's variable lists and out of System.Text.Json output, so inspecting or
		/// serializing a long4 does not show dozens of extra entries.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yzzx
		{
			// AggressiveInlining is only a hint to the JIT. When it is honored, reading the
			// property reduces to building the new vector in place at the call site.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// With x=1, y=2, z=3, w=4 this returns (2, 3, 3, 1). The arguments follow the name
				// letter by letter, so z, read twice, fills two slots.
				return new long4(y, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zzzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) the result is (3, 3, 3, 1). The struct is readonly, so the
				// receiver keeps its values and only a new vector is produced.
				return new long4(z, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wzzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (4, 3, 3, 1): only w, z and x are read, and y is
				// ignored.
				return new long4(w, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _zzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A leading underscore in the name becomes the literal 0L in that slot, so (1, 2,
				// 3, 4) gives (0, 3, 3, 1) whatever the receiver's x holds.
				return new long4(0L, z, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xwzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// x is read for both the first and last slots, so (1, 2, 3, 4) gives (1, 4, 3, 1).
				return new long4(x, w, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 ywzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Each component is used exactly once, so this is a pure reordering: (1, 2, 3, 4)
				// becomes (2, 4, 3, 1).
				return new long4(y, w, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zwzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, w, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wwzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, w, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _wzx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this yields (0, 4, 3, 1), with the first slot zeroed regardless
				// of the receiver.
				return new long4(0L, w, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 x_zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// An underscore in second position zeros the second slot: (1, 2, 3, 4) gives (1,
				// 0, 3, 1).
				return new long4(x, 0L, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 y_zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, 0L, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 z_zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, 0L, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 w_zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, 0L, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 __zx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Two leading underscores zero both front slots, so only z and x are read: (1, 2,
				// 3, 4) gives (0, 0, 3, 1).
				return new long4(0L, 0L, z, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xxwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// From here the third letter switches to w. For (1, 2, 3, 4) this gives (1, 1, 4,
				// 1).
				return new long4(x, x, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yxwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) the result is (2, 1, 4, 1).
				return new long4(y, x, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zxwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, x, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wxwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The (w, x) pair appears twice, so (1, 2, 3, 4) gives (4, 1, 4, 1).
				return new long4(w, x, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _xwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, x, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (1, 2, 4, 1): the first two slots keep their places,
				// and the last two take w and then x.
				return new long4(x, y, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, y, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Another pure reordering: (1, 2, 3, 4) becomes (3, 2, 4, 1).
				return new long4(z, y, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, y, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _ywx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, y, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xzwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(x, z, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yzwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// This rotates the components left by one position, so (1, 2, 3, 4) becomes (2, 3,
				// 4, 1).
				return new long4(y, z, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zzwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, z, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wzwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, z, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _zwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, z, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xwwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The result reads the same from either end: (1, 2, 3, 4) gives (1, 4, 4, 1).
				return new long4(x, w, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 ywwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, w, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zwwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, w, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wwwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (4, 4, 4, 1).
				return new long4(w, w, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _wwx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, w, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 x_wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(x, 0L, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 y_wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, 0L, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 z_wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, 0L, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 w_wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, 0L, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 __wx
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only w and x are read here, so (1, 2, 3, 4) gives (0, 0, 4, 1).
				return new long4(0L, 0L, w, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// An underscore in the third position zeros that slot: (1, 2, 3, 4) gives (1, 1,
				// 0, 1).
				return new long4(x, x, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, x, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, x, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wx_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, x, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _x_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Zero and x alternate, so (1, 2, 3, 4) gives (0, 1, 0, 1).
				return new long4(0L, x, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(x, y, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, y, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, y, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wy_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (4, 2, 0, 1).
				return new long4(w, y, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _y_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, y, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xz_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(x, z, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yz_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, z, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zz_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, z, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wz_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, z, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _z_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, z, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xw_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(x, w, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yw_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, w, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zw_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, w, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 ww_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, w, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _w_x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, w, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 x__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only the first and last slots carry x, so (1, 2, 3, 4) gives (1, 0, 0, 1).
				return new long4(x, 0L, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 y__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, 0L, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 z__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, 0L, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 w__x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, 0L, 0L, x);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 ___x
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// Only the last slot is taken from the receiver. No arithmetic is done, so an x of
				// -5, or even long.MinValue, is copied unchanged, giving (0, 0, 0, -5) for the
				// first case.
				return new long4(0L, 0L, 0L, x);
			}
		}

		/// <summary>
		/// From this property on the last letter switches to y, so the fourth slot holds the
		/// receiver's y instead of x.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (1, 1, 1, 2).
				return new long4(x, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wxxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _xxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(0L, x, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The first two components are repeated, so (1, 2, 3, 4) gives (1, 2, 1, 2).
				return new long4(x, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 yyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(y, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 zyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(z, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 wyxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				return new long4(w, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 _yxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// A zeroed first slot ahead of y, x, y: (1, 2, 3, 4) gives (0, 2, 1, 2).
				return new long4(0L, y, x, y);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[JsonIgnore]
		public long4 xzxy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// For (1, 2, 3, 4) this gives (1, 3, 1, 2). w is not read.
				return new long4(x, z, x, y);
			}
		}
	}
}
