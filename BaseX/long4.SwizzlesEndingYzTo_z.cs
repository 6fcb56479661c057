/*
 * Adds read-only swizzle properties to long4, each building a new long4 whose four lanes are
 * copies of chosen source components or zero. In each name the four characters map left to right
 * onto the result's lanes: x, y, z or w copies that component, and an underscore puts the literal
 * 0 in that lane. Every property here ends in z, so the result's last lane is always the source z,
 * and the third character picks y, z, w or zero for the third lane. The properties share no state
 * and need no call order; each getter reads the current components and hands them straight to the
 * long4 constructor.
 */
using System;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Diagnostics.Contracts;
using System.Diagnostics;
using System.Text.Json.Serialization;
namespace BaseX {
public readonly partial struct long4  :  IVector<Int64>  , IEquatable<long4>, IFormattable
{

	/// <summary>
	/// The two attributes on each property keep these derived values out of the debugger's variable
	/// view and out of System.Text.Json output. Each getter returns another long4 that carries the
	/// same kind of properties, so without JsonIgnore the serializer would walk into ever deeper
	/// nesting. Example: with (x,y,z,w) = (1,2,3,4), yzyz gives (2,3,2,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yzyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, z, y, z ); }
	/// <summary>
	/// A lane may repeat a component, and zzyz reads z three times, so (1,2,3,4) gives (3,3,2,3).
	/// Nothing is written back, because the struct is readonly and each call builds a fresh value.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zzyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, z, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wzyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, z, y, z ); }
	/// <summary>
	/// An underscore ignores the source entirely and fills that lane with 0, so _zyz of (1,2,3,4)
	/// gives (0,3,2,3). A source of all zeros yields all zeros for every property here.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _zyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, z, y, z ); }
	/// <summary>
	/// Within a block the first character cycles fastest through x, y, z, w and then underscore,
	/// after which the second character advances. Here a new block starts with w in the second
	/// lane. Keeping this order makes a duplicate name easy to spot, and C# rejects two members
	/// with the same name across the partial struct anyway.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xwyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, w, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 ywyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, w, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zwyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, w, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wwyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, w, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _wyz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, w, y, z ); }
	/// <summary>
	/// This block has an underscore in the second lane: x_yz of (1,2,3,4) gives (1,0,2,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 x_yz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, 0, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 y_yz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, 0, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 z_yz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, 0, y, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 w_yz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, 0, y, z ); }
	/// <summary>
	/// Two zero lanes keep only y and z in the upper half, so (1,2,3,4) gives (0,0,2,3), the same
	/// as masking off the first two lanes.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 __yz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, 0, y, z ); }
	/// <summary>
	/// The third character switches from y to z here, so both trailing lanes come from source z.
	/// For example, xxzz of (1,2,3,4) gives (1,1,3,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xxzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, x, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yxzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, x, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zxzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, x, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wxzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, x, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _xzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, x, z, z ); }
	/// <summary>
	/// xyzz keeps x, y and z in place and repeats z in the lane where w would be, so (1,2,3,4)
	/// gives (1,2,3,3). AggressiveInlining asks the JIT to inline the getter, so a swizzle at a
	/// call site costs about the same as calling the constructor directly. It is a hint, not a
	/// guarantee.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xyzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, y, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yyzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, y, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zyzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, y, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wyzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, y, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _yzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, y, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xzzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, z, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yzzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, z, z, z ); }
	/// <summary>
	/// With every lane taken from z, this is a broadcast: (1,2,3,4) gives (3,3,3,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zzzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, z, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wzzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, z, z, z ); }
	/// <summary>
	/// A leading underscore zeroes only the first lane, so _zzz of (1,2,3,4) gives (0,3,3,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _zzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, z, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xwzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, w, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 ywzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, w, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zwzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, w, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wwzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, w, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _wzz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, w, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 x_zz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, 0, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 y_zz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, 0, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 z_zz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, 0, z, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 w_zz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, 0, z, z ); }
	/// <summary>
	/// __zz keeps z in the two upper lanes and zeroes the rest, so (1,2,3,4) gives (0,0,3,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 __zz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, 0, z, z ); }
	/// <summary>
	/// The third lane now comes from w, so the last two lanes hold the source w and z in swapped
	/// order. For example, xxwz of (1,2,3,4) gives (1,1,4,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xxwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, x, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yxwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, x, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zxwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, x, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wxwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, x, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _xwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, x, w, z ); }
	/// <summary>
	/// xywz leaves x and y alone and exchanges z and w, so (1,2,3,4) gives (1,2,4,3). Applying it a
	/// second time gives back (1,2,3,4).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xywz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, y, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yywz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, y, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zywz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, y, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wywz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, y, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _ywz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, y, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xzwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, z, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yzwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, z, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zzwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, z, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wzwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, z, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _zwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, z, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xwwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, w, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 ywwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, w, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zwwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, w, w, z ); }
	/// <summary>
	/// wwwz of (1,2,3,4) gives (4,4,4,3), because w fills three lanes and z stays last.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wwwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, w, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _wwz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, w, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 x_wz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, 0, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 y_wz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, 0, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 z_wz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, 0, w, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 w_wz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, 0, w, z ); }
	/// <summary>
	/// __wz of (1,2,3,4) gives (0,0,4,3), which keeps only the swapped upper pair.
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 __wz {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, 0, w, z ); }
	/// <summary>
	/// In this final group the third character is an underscore, so the third lane is always 0
	/// while the fourth stays z. For example, xx_z of (1,2,3,4) gives (1,1,0,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xx_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, x, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yx_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, x, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zx_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, x, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wx_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, x, 0, z ); }
	/// <summary>
	/// Zeros can alternate with copied lanes: _x_z of (1,2,3,4) gives (0,1,0,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _x_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, x, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xy_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, y, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 yy_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( y, y, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 zy_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( z, y, 0, z ); }
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 wy_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( w, y, 0, z ); }
	/// <summary>
	/// The getter does no arithmetic of its own, so it adds no overflow risk even for components
	/// near long.MinValue or long.MaxValue. For example, _y_z of (1,2,3,4) gives (0,2,0,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 _y_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( 0, y, 0, z ); }
	/// <summary>
	/// xz_z reads z twice, into the second and fourth lanes, so (1,2,3,4) gives (1,3,0,3).
	/// </summary>
	[DebuggerBrowsable( DebuggerBrowsableState.Never ), JsonIgnore]

    public long4 xz_z {[MethodImpl(MethodImplOptions.AggressiveInlining)] get =>  new long4( x, z, 0, z ); }
}
}
