/*
 * Exposes four-component swizzles on colorX by forwarding each one to the member of the same name
 * on the wrapped baseColor and rewrapping the returned color with this value's profile. Data flows
 * one way: the getter reads baseColor, stores the color result in a local, and passes it by
 * readonly reference to the colorX constructor together with profile. The getters themselves
 * convert no channel values between profiles, so whatever color the base swizzle yields is paired
 * with the unchanged profile. Each property has only a getter, is marked for aggressive inlining
 * and is hidden from debugger variable views, and none touches any state besides baseColor and
 * profile of the current value.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using BaseX;

namespace BaseX
{
	public readonly partial struct colorX : IEquatable<colorX>
	{
		/// <summary>
		/// Hiding the property from debugger variable windows keeps inspection of a colorX from
		/// listing every swizzle. The attribute has no effect at runtime, so the property can still
		/// be called from code and evaluated by name in a debugger.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _arg
		{
			// AggressiveInlining asks the JIT to fold this getter into its caller, so a swizzle
			// read can cost little more than the base swizzle plus the constructor call. It is
			// only a hint and never changes the result.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The color goes into a local because the constructor argument is written with an
				// explicit in modifier, which the language allows only for a variable and not
				// directly for a property result.
				color c = baseColor._arg;
				// The profile is passed through untouched, and this getter performs no conversion
				// of its own. The constructor receives exactly the color that baseColor._arg
				// returned, labeled with the source value's profile.
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// As with every getter here, channel selection is left wholly to color.r_rg, and the
		/// wrapper only re-attaches the profile. If the base swizzle's behavior changes, this
		/// result changes with it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX r_rg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.r_rg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX g_rg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.g_rg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX b_rg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.b_rg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// a_rg reads no channel of this value directly. Its output is decided only by color.a_rg
		/// applied to baseColor, plus the profile that goes into the constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX a_rg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.a_rg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX __rg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.__rg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// Worked trace for rrgg: for a value v, the getter evaluates v.baseColor.rrgg, stores that
		/// color in c, and returns new colorX(in c, v.profile). The constructor therefore receives
		/// v.profile whichever channels the base swizzle picked.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rrgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rrgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX grgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.grgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX brgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.brgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX argg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.argg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _rgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._rgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rggg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rggg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// Chaining swizzles, as in v.gggg.rgbg, runs two of these wrappers one after the other.
		/// Each one passes the profile of the value it was read from into the constructor, so v's
		/// profile is handed along at every step.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gggg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gggg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bggg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bggg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX aggg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.aggg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// A name that begins with an underscore is forwarded to the color member with the
		/// identical spelling, like any other name. Nothing in this getter treats the underscore
		/// specially, so its meaning lives entirely in color._ggg.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _ggg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._ggg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rbgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rbgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gbgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gbgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bbgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bbgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX abgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.abgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _bgg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._bgg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX ragg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.ragg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gagg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gagg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bagg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bagg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX aagg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.aagg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// _agg follows the same two-step pattern. Both reads, baseColor and profile, come from the
		/// same readonly value, so they always describe the same colorX.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _agg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._agg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX r_gg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.r_gg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX g_gg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.g_gg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX b_gg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.b_gg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX a_gg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.a_gg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX __gg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.__gg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rrbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rrbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX grbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.grbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX brbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.brbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX arbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.arbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _rbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._rbg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// When you edit or add a swizzle here, the property name must match a member of color,
		/// because the getter reads baseColor by that exact name. A mismatched name fails to
		/// compile rather than quietly picking some other member.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rgbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rgbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX ggbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.ggbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bgbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bgbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX agbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.agbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _gbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._gbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rbbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rbbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gbbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gbbg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// This getter has no branches and no failure path of its own. Any range handling, or any
		/// exception for unusual channel values, can only come from color.bbbg or from the colorX
		/// constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bbbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bbbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX abbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.abbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _bbg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._bbg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rabg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rabg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gabg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gabg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX babg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.babg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX aabg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.aabg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _abg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._abg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// r_bg differs from its neighbors only in which base member it reads. The constructor call
		/// and the profile argument are the same in every property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX r_bg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.r_bg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX g_bg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.g_bg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX b_bg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.b_bg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX a_bg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.a_bg;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// Because the struct is readonly, this getter cannot alter baseColor or profile. Reading
		/// __bg any number of times on the same value gives the constructor the same inputs each
		/// time.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX __bg
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.__bg;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rrag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rrag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX grag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.grag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX brag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.brag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX arag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.arag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _rag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._rag;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// Swizzles that list the same channels in a different order, such as rgag and grag, differ
		/// only in which base member they call. Both wrap their result with the same profile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rgag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rgag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX ggag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.ggag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bgag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bgag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX agag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.agag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _gag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._gag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rbag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rbag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gbag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gbag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX bbag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.bbag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX abag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.abag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _bag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._bag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX raag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.raag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gaag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gaag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX baag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.baag;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// For aaag the work is the same two ordered steps as elsewhere: the base swizzle first,
		/// then the wrap. The order is required because the constructor needs the finished color in
		/// c before it can build the result.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX aaag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.aaag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX _aag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor._aag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX r_ag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.r_ag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX g_ag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.g_ag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX b_ag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.b_ag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX a_ag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.a_ag;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX __ag
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.__ag;
				return new colorX(in c, profile);
			}
		}

		/// <summary>
		/// rr_g and the two properties after it use the same forward-and-wrap pattern. The profile
		/// is read from the current value at call time, so two colorX values with equal baseColor
		/// but different profiles produce results built with different profiles.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX rr_g
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.rr_g;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX gr_g
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				color c = baseColor.gr_g;
				return new colorX(in c, profile);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public colorX br_g
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// The getter returns a new colorX instead of changing this value, as the readonly
				// struct requires. The caller gets a new value, and the original keeps its own
				// baseColor and profile.
				color c = baseColor.br_g;
				return new colorX(in c, profile);
			}
		}
	}
}
