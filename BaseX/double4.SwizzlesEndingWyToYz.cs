/*
 * Provides get-only swizzle properties on double4, each returning a new double4 built from this
 * vector's x, y, z and w. Reading a property name left to right gives the source of each output
 * lane in order, and an underscore puts the literal 0.0 in that lane instead of a component. The
 * properties declared here put y or z in the fourth lane, and their third lane runs through w,
 * 0.0, x and y in that order. None has a setter and the struct is readonly, so reading a swizzle
 * never changes the source vector. Every property carries JsonIgnore, so System.Text.Json
 * serialization skips them, and DebuggerBrowsable Never, which hides them from debugger variable
 * windows.
 */
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Numerics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace BaseX
{
    public readonly partial struct double4
    {
				/// <summary>
				/// Take x=1, y=2, z=3, w=4 as a running example. Then _zwy yields (0, 3, 4, 2). The
				/// leading underscore fills the first lane with 0.0 rather than any component, so
				/// the result does not depend on x at all.
				/// </summary>
				[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _zwy
		{
			// AggressiveInlining asks the JIT to inline the getter, so a swizzle read usually
			// costs no more than constructing the four lanes directly at the call site.
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.z,  this.w,  this.y); 
		}
		/// <summary>
		/// Components may repeat: xwwy copies w into both middle lanes, so (1, 2, 3, 4) becomes (1,
		/// 4, 4, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.w,  this.w,  this.y); 
		}
		/// <summary>
		/// ywwy starts and ends with y around the doubled w. For (1, 2, 3, 4) it gives (2, 4, 4,
		/// 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ywwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.w,  this.w,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.w,  this.w,  this.y); 
		}
		/// <summary>
		/// wwwy broadcasts w into the first three lanes and keeps y last, so (1, 2, 3, 4) gives (4,
		/// 4, 4, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wwwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.w,  this.w,  this.y); 
		}
		/// <summary>
		/// _wwy is wwwy with the first lane forced to 0.0, giving (0, 4, 4, 2) for (1, 2, 3, 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _wwy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.w,  this.w,  this.y); 
		}
		/// <summary>
		/// The position of the underscore in the name is the lane that receives 0.0. Here only the
		/// second lane is zeroed, so (1, 2, 3, 4) gives (1, 0, 4, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  0.0,  this.w,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  0.0,  this.w,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  0.0,  this.w,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w_wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  0.0,  this.w,  this.y); 
		}
		/// <summary>
		/// __wy zeroes both leading lanes and moves w and y into the back half, giving (0, 0, 4, 2)
		/// for (1, 2, 3, 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 __wy
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  0.0,  this.w,  this.y); 
		}
		/// <summary>
		/// From here on the third lane is the literal 0.0 and the fourth is still y. For (1, 2, 3,
		/// 4), xx_y gives (1, 1, 0, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.x,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.x,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.x,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wx_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.x,  0.0,  this.y); 
		}
		/// <summary>
		/// _x_y alternates zero lanes with x and y, so (1, 2, 3, 4) gives (0, 1, 0, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _x_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.x,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.y,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.y,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.y,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wy_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.y,  0.0,  this.y); 
		}
		/// <summary>
		/// _y_y places y in the second and fourth lanes with zeros between them, so (1, 2, 3, 4)
		/// gives (0, 2, 0, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _y_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.y,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.z,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.z,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.z,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wz_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.z,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _z_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.z,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.w,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.w,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zw_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.w,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ww_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.w,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _w_y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.w,  0.0,  this.y); 
		}
		/// <summary>
		/// x__y keeps only the outer lanes from x and y, so (1, 2, 3, 4) gives (1, 0, 0, 2).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  0.0,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  0.0,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  0.0,  0.0,  this.y); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w__y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  0.0,  0.0,  this.y); 
		}
		/// <summary>
		/// ___y keeps y alone in the fourth lane, giving (0, 0, 0, 2) for (1, 2, 3, 4). The zero
		/// lanes are the literal positive 0.0, so they stay zero even when a source component is
		/// NaN, infinite or negative zero; only the y lane carries such a value through.
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ___y
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  0.0,  0.0,  this.y); 
		}
		/// <summary>
		/// The fourth lane now switches from y to z, and the third lane begins its x group. For (1,
		/// 2, 3, 4), xxxz gives (1, 1, 1, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.x,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.x,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.x,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wxxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.x,  this.x,  this.z); 
		}
		/// <summary>
		/// _xxz zeroes the first lane and duplicates x before z, giving (0, 1, 1, 3) for (1, 2, 3,
		/// 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _xxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.x,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.y,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.y,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.y,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wyxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.y,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _yxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.y,  this.x,  this.z); 
		}
		/// <summary>
		/// xzxz repeats the pair (x, z) twice, so (1, 2, 3, 4) gives (1, 3, 1, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.z,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.z,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.z,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wzxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.z,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _zxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.z,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.w,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 ywxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.w,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.w,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wwxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.w,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _wxz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.w,  this.x,  this.z); 
		}
		/// <summary>
		/// x_xz zeroes the second lane between two copies of x, giving (1, 0, 1, 3) for (1, 2, 3,
		/// 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 x_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  0.0,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 y_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  0.0,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 z_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  0.0,  this.x,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 w_xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  0.0,  this.x,  this.z); 
		}
		/// <summary>
		/// __xz moves x and z into the back half behind two zero lanes, giving (0, 0, 1, 3) for (1,
		/// 2, 3, 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 __xz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  0.0,  this.x,  this.z); 
		}
		/// <summary>
		/// From here the third lane is y and the fourth is z. For (1, 2, 3, 4), xxyz gives (1, 1,
		/// 2, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xxyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.x,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yxyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.x,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zxyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.x,  this.y,  this.z); 
		}
		/// <summary>
		/// wxyz uses each component exactly once and moves w to the front, a one-lane rotation of
		/// the stored order. For (1, 2, 3, 4) it gives (4, 1, 2, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wxyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.x,  this.y,  this.z); 
		}
		/// <summary>
		/// _xyz shifts x, y and z up by one lane and drops w entirely, putting 0.0 first. For (1,
		/// 2, 3, 4) it gives (0, 1, 2, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _xyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.x,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xyyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.y,  this.y,  this.z); 
		}
		/// <summary>
		/// yyyz broadcasts y into three lanes before z, giving (2, 2, 2, 3) for (1, 2, 3, 4).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yyyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.y,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zyyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.y,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wyyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.y,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 _yyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(0.0,  this.y,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 xzyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.x,  this.z,  this.y,  this.z); 
		}
		/// <summary>
		/// yzyz repeats the pair (y, z) twice, so (1, 2, 3, 4) gives (2, 3, 2, 3).
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 yzyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.y,  this.z,  this.y,  this.z); 
		}
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 zzyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.z,  this.z,  this.y,  this.z); 
		}
		/// <summary>
		/// wzyz takes w first and then reads z, y, z, giving (4, 3, 2, 3) for (1, 2, 3, 4). As with
		/// every getter here, a new value is built and this vector is left unchanged.
		/// </summary>
		[JsonIgnore][DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public double4 wzyz
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get => new double4(this.w,  this.z,  this.y,  this.z); 
		}
    }
}
