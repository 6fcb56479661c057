/*
 * Provides read-only swizzle properties on float4. Each getter reads x, y, z or w of the current
 * value and passes them to a new float4, in the order the property name spells. A letter in the
 * name picks the source value for that position, and an underscore puts 0.0f there. The trailing
 * underscore in every name here means the w argument is always 0.0f. The getters share no state
 * and need no call order, and because the struct is readonly they never change the instance they
 * read. Every property carries the same three attributes: JsonIgnore keeps them out of
 * System.Text.Json output, DebuggerBrowsable Never hides them from debugger variable windows, and
 * AggressiveInlining on each getter asks the JIT to inline it.
 */
using System;

using System.Runtime;
using System.Runtime.ExceptionServices;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Text.Json.Serialization;
using System.Numerics;
using BaseX;

namespace BaseX;

public readonly partial struct float4 : IVector<Single>, IVector, IEquatable<float4>, IFormattable {
	/// <summary>
	/// yzx_ rotates three values: with x=1, y=2, z=3, w=4 the getter passes x:2, y:3, z:1 and w:0,
	/// so the source w is dropped.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yzx_ {
		// The inlining hint only affects speed, not results. Without it each access may cost a
		// call just to copy three floats.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:z, z:x, w:0.0f);
	}

	/// <summary>
	/// A letter may repeat: zzx_ reads z twice, so x=1, z=3 gives x:3, y:3, z:1, w:0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 zzx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:z, z:x, w:0.0f);
	}

	/// <summary>
	/// The source w can move into a lower position even though the result's w is zeroed: w=4, x=1,
	/// z=3 gives x:4, y:3, z:1, w:0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wzx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:z, z:x, w:0.0f);
	}

	/// <summary>
	/// A leading underscore zeroes the first argument, so only z and x of the source reach the
	/// result, in the y and z positions: x=1, z=3 gives 0, 3, 1, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _zx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:z, z:x, w:0.0f);
	}

	/// <summary>
	/// xwx_ copies x into both the first and third positions: x=1, w=4 yields x:1, y:4, z:1, w:0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xwx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:w, z:x, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 ywx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:w, z:x, w:0.0f);
	}

	/// <summary>
	/// zwx_ uses three different sources and none in its own position: x=1, z=3, w=4 gives x:3,
	/// y:4, z:1, w:0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zwx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:w, z:x, w:0.0f);
	}

	/// <summary>
	/// wwx_ duplicates w: w=4, x=1 gives x:4, y:4, z:1, w:0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wwx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:w, z:x, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 _wx_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:w, z:x, w:0.0f);
	}

	/// <summary>
	/// An underscore in the middle zeroes the second argument: x=1 gives x:1, y:0, z:1, w:0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 x_x_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:0.0f, z:x, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 y_x_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:0.0f, z:x, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 z_x_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:0.0f, z:x, w:0.0f);
	}

	/// <summary>
	/// w_x_ swaps where w and x end up relative to the source, with a zero between them: x=1, w=4
	/// gives 4, 0, 1, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 w_x_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:0.0f, z:x, w:0.0f);
	}

	/// <summary>
	/// __x_ keeps only x, moved into the third position: with x=1 the arguments are 0, 0, 1, 0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 __x_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:0.0f, z:x, w:0.0f);
	}

	/// <summary>
	/// For the next block of properties the third letter, and so the z argument, reads the source y
	/// instead of x.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 xxy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:x, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 yxy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:x, z:y, w:0.0f);
	}

	/// <summary>
	/// zxy_ fully reorders three distinct sources: x=1, y=2, z=3 gives x:3, y:1, z:2, w:0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zxy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:x, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wxy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:x, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 _xy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:x, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 xyy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:y, z:y, w:0.0f);
	}

	/// <summary>
	/// yyy_ spreads y across the first three arguments, so y=2 gives 2, 2, 2, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yyy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:y, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zyy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:y, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wyy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:y, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 _yy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:y, z:y, w:0.0f);
	}

	/// <summary>
	/// xzy_ keeps x in place and swaps the other two: x=1, y=2, z=3 becomes x:1, y:3, z:2, w:0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xzy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:z, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yzy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:z, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 zzy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:z, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wzy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:z, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _zy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:z, z:y, w:0.0f);
	}

	/// <summary>
	/// xwy_ pulls w into the second position: x=1, y=2, w=4 gives 1, 4, 2, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xwy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:w, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 ywy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:w, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zwy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:w, z:y, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wwy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:w, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _wy_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:w, z:y, w:0.0f);
	}

	/// <summary>
	/// x_y_ keeps x in place, zeroes the second argument and moves y to the third: x=1, y=2 gives
	/// 1, 0, 2, 0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 x_y_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:0.0f, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 y_y_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:0.0f, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 z_y_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:0.0f, z:y, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 w_y_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:0.0f, z:y, w:0.0f);
	}

	/// <summary>
	/// __y_ keeps only y, in the third position: y=2 gives 0, 0, 2, 0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 __y_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:0.0f, z:y, w:0.0f);
	}

	/// <summary>
	/// From this property on, the z argument reads the source z, so the third position keeps its
	/// own value.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 xxz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:x, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yxz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:x, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 zxz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:x, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wxz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:x, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _xz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:x, z:z, w:0.0f);
	}

	/// <summary>
	/// xyz_ keeps x, y and z where they are and zeroes w: x=1, y=2, z=3, w=4 gives 1, 2, 3, 0. The
	/// getter only copies, so a NaN or infinity in a source value is passed through unchanged.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xyz_ {
		// Each access builds a new float4. Code that reads the same swizzle many times in a loop
		// repeats the copy unless it keeps the result in a local.
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:y, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yyz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:y, z:z, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zyz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:y, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wyz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:y, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _yz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:y, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xzz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:z, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 yzz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:z, z:z, w:0.0f);
	}

	/// <summary>
	/// zzz_ copies z into the first three positions: z=3 gives 3, 3, 3, 0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zzz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:z, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wzz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:z, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _zz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:z, z:z, w:0.0f);
	}

	/// <summary>
	/// xwz_ brings w into the second position: x=1, w=4, z=3 gives x:1, y:4, z:3, w:0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 xwz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:w, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 ywz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:w, z:z, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 zwz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:w, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wwz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:w, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 _wz_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:w, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 x_z_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:0.0f, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 y_z_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:0.0f, z:z, w:0.0f);
	}

	/// <summary>
	/// z_z_ reads z twice with a zero between: z=3 gives 3, 0, 3, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 z_z_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:0.0f, z:z, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 w_z_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:0.0f, z:z, w:0.0f);
	}

	/// <summary>
	/// __z_ passes z alone, already in its own position, so with z=3 the arguments are 0, 0, 3, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 __z_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:0.0f, z:z, w:0.0f);
	}

	/// <summary>
	/// In this last block the z argument reads the source w, moving it down one position while the
	/// result's w stays 0.0f.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xxw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:x, z:w, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 yxw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:x, z:w, w:0.0f);
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 zxw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:x, z:w, w:0.0f);
	}

	/// <summary>
	/// wxw_ reads w twice: w=4, x=1 gives x:4, y:1, z:4, w:0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 wxw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:x, z:w, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 _xw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:x, z:w, w:0.0f);
	}

	/// <summary>
	/// xyw_ keeps x and y in place and shifts w down one position: x=1, y=2, w=4 gives 1, 2, 4, 0.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 xyw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:x, y:y, z:w, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 yyw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:y, y:y, z:w, w:0.0f);
	}

	/// <summary>
	/// zyw_ swaps z into the first position and w into the third: y=2, z=3, w=4 gives 3, 2, 4, 0,
	/// and the source x is not read.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never), JsonIgnore]
	public float4 zyw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:z, y:y, z:w, w:0.0f);
	}

	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 wyw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:w, y:y, z:w, w:0.0f);
	}

	/// <summary>
	/// _yw_ zeroes the first argument and keeps y in place: y=2, w=4 gives 0, 2, 4, 0.
	/// </summary>
	[JsonIgnore, DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public float4 _yw_ {
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		get => new float4(x:0.0f, y:y, z:w, w:0.0f);
	}
}
