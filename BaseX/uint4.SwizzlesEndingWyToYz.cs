/*
 * Adds read-only swizzle properties to uint4 that rearrange its x, y, z and w lanes into a new
 * vector. An underscore in a name stands for a lane set to zero. Each getter reads the lanes of
 * the current value and passes them to the four-argument constructor in the order the name spells,
 * so nothing is stored or changed and every call yields a fresh uint4. The names in the first
 * group end in y and those in the later group end in z. Each property is hidden from
 * System.Text.Json and from the debugger, and its getter is marked for aggressive inlining.
 */
using System;
using System.Runtime.CompilerServices;
using JM.LinqFaster;
using System.Numerics;
using System.Text.Json.Serialization;
using System.Diagnostics;

namespace BaseX;

public readonly partial struct uint4 : IVector<uint>, IVector, IEquatable<uint4>, IFormattable
{
  /// <summary>
  /// A leading underscore puts a zero in the first argument. The literal 0 is a constant int that
  /// converts implicitly to uint, so no cast is needed. With x=1, y=2, z=3, w=4 this gives
  /// (0,1,4,2).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _xwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,x,w,y); }
  /// <summary>
  /// JsonIgnore matters because this is a public computed property. Without it, System.Text.Json
  /// would write this swizzle and its siblings as extra nested vectors next to the real lanes,
  /// although no state backs them.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,y,w,y); }
  /// <summary>
  /// A lane may repeat: yywy reads y three times, so (1,2,3,4) becomes (2,2,4,2).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 yywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,y,w,y); }
  /// <summary>
  /// DebuggerBrowsable Never keeps this property out of the debugger's variable view. Evaluating it
  /// there would only rebuild a vector from lanes that are already shown.
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,y,w,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,y,w,y); }
  /// <summary>
  /// AggressiveInlining asks the JIT to inline the getter, so a swizzle call can cost about as much
  /// as reading the lanes and building the vector directly. _ywy on (1,2,3,4) gives (0,2,4,2).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _ywy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,y,w,y); }
  /// <summary>
  /// xzwy uses each source lane exactly once, so it only reorders them: (1,2,3,4) becomes
  /// (1,3,4,2).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 xzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,z,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,z,w,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,z,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 wzwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,z,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _zwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,z,w,y); }
  /// <summary>
  /// Here w feeds both middle lanes: xwwy on (1,2,3,4) gives (1,4,4,2).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,w,w,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 ywwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,w,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,w,w,y); }
  /// <summary>
  /// wwwy on (1,2,3,4) gives (4,4,4,2); only the last lane keeps a value other than w.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wwwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,w,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _wwy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,w,w,y); }
  /// <summary>
  /// An underscore in the second position zeros that lane. x_wy on (1,2,3,4) gives (1,0,4,2), and
  /// the source y still lands in the last lane.
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 x_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,0,w,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 y_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,0,w,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 z_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,0,w,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 w_wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,0,w,y); }
  /// <summary>
  /// Two leading underscores zero the first two lanes: __wy on (1,2,3,4) gives (0,0,4,2).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 __wy { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,0,w,y); }
  /// <summary>
  /// From here the third letter is an underscore, so the third argument is 0 instead of w. xx_y on
  /// (1,2,3,4) gives (1,1,0,2).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,x,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,x,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,x,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wx_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,x,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _x_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,x,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,y,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,y,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,y,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 wy_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,y,0,y); }
  /// <summary>
  /// _y_y alternates zero and y: (1,2,3,4) becomes (0,2,0,2).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 _y_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,y,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,z,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,z,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,z,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 wz_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,z,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 _z_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,z,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 xw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,w,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 yw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,w,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zw_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,w,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 ww_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,w,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _w_y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,w,0,y); }
  /// <summary>
  /// With underscores in the two middle positions, only the first and last lanes carry values. x__y
  /// on (1,2,3,4) gives (1,0,0,2).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 x__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,0,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 y__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,0,0,y); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 z__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,0,0,y); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 w__y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,0,0,y); }
  /// <summary>
  /// ___y keeps only y, moved to the last lane: (1,2,3,4) becomes (0,0,0,2).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 ___y { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,0,0,y); }
  /// <summary>
  /// From here names end in z rather than y, so the fourth argument is the source z lane. xxxz on
  /// (1,2,3,4) gives (1,1,1,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,x,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,x,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,x,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wxxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,x,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 _xxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,x,x,z); }
  /// <summary>
  /// xyxz copies x into the first and third lanes and y into the second: (1,2,3,4) becomes
  /// (1,2,1,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,y,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 yyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,y,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,y,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wyxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,y,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 _yxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,y,x,z); }
  /// <summary>
  /// xzxz repeats the pair x then z: (1,2,3,4) becomes (1,3,1,3).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 xzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,z,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,z,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 zzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,z,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wzxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,z,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _zxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,z,x,z); }
  /// <summary>
  /// xwxz takes w into the second lane: (1,2,3,4) becomes (1,4,1,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 xwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,w,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 ywxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,w,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,w,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 wwxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,w,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 _wxz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,w,x,z); }
  /// <summary>
  /// An underscore in the second position zeros that lane: x_xz on (1,2,3,4) gives (1,0,1,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 x_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,0,x,z); }
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 y_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,0,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 z_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,0,x,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 w_xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(w,0,x,z); }
  /// <summary>
  /// __xz keeps only x and z, in the upper two lanes: (1,2,3,4) becomes (0,0,1,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 __xz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(0,0,x,z); }
  /// <summary>
  /// The third argument is now y instead of x: xxyz on (1,2,3,4) gives (1,1,2,3).
  /// </summary>
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 xxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(x,x,y,z); }
  [JsonIgnore]
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  public uint4 yxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(y,x,y,z); }
  /// <summary>
  /// zxyz puts z in both the first and last lanes: (1,2,3,4) becomes (3,1,2,3).
  /// </summary>
  [DebuggerBrowsable(DebuggerBrowsableState.Never)]
  [JsonIgnore]
  public uint4 zxyz { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(z,x,y,z); }
}
