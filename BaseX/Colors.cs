/*
 * Adds read-only swizzle properties to the color struct. Each getter reads the fields r, g, b and
 * a in the order the letters of its own name give. It then builds a new color, float2 or float3
 * from them, and every underscore in the name becomes 0f. Nothing is ever written back: the struct
 * is readonly and no property here has a setter, so reading one leaves the source value unchanged.
 * The color-returning getters always pass 0f as the fourth constructor argument. The float2 and
 * float3 getters have one component per character of the name. Every property is marked so that
 * the debugger does not list it when a color is inspected.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct color : IEquatable<color>
	{
		/// <summary>
		/// Position in the name maps one to one onto position in the constructor call: the first
		/// character gives the first argument, and so on. An underscore means the literal 0f, not a
		/// copy of any field. With r=0.2, g=0.4, b=0.6 and a=1, _ba_ builds color(0f, 0.6, 1, 0f).
		/// The debugger attribute only hides the member from variable views; it does not change
		/// what the getter returns.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _ba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.b, this.a, 0f); } }
		/// <summary>
		/// A field may be named more than once, so a swizzle can duplicate a value as well as
		/// reorder it. With r=0.2 and a=1, raa_ builds color(0.2, 1, 1, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color raa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, this.a, this.a, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, this.a, this.a, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color baa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, this.a, this.a, 0f); } }
		/// <summary>
		/// aaa_ copies a into each of the first three arguments: a=0.5 yields color(0.5, 0.5, 0.5,
		/// 0f). The source's a is not carried into the fourth argument, which stays 0f as in every
		/// color swizzle in this file.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color aaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, this.a, this.a, 0f); } }
		/// <summary>
		/// Within each group, the first character steps through r, g, b, a, _ while the later
		/// characters stay fixed. That order tells where a given name sits before one is added or
		/// moved.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _aa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.a, this.a, 0f); } }
		/// <summary>
		/// This group has an underscore in the second position, so the zero lands between the
		/// copied field and a. With r=0.2 and a=1, r_a_ builds color(0.2, 0f, 1, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color r_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, 0f, this.a, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color g_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, 0f, this.a, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color b_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, 0f, this.a, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color a_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, 0f, this.a, 0f); } }
		/// <summary>
		/// On default(color) every swizzle yields all zeros, whichever fields it names, because the
		/// copied fields and the underscore slots are then all 0f. __a_ with a=1 gives color(0f,
		/// 0f, 1, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color __a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, 0f, this.a, 0f); } }
		/// <summary>
		/// From here the color names end in two underscores. Only the first two constructor
		/// arguments come from fields, and the last two are always 0f.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, this.r, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, this.r, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color br__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, this.r, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ar__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, this.r, 0f, 0f); } }
		/// <summary>
		/// _r__ moves r into the second argument behind a zero: r=0.2 gives color(0f, 0.2, 0f, 0f).
		/// _r__ and r___ therefore return different values even though both hold only r.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _r__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.r, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, this.g, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, this.g, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color bg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, this.g, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ag__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, this.g, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _g__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.g, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, this.b, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, this.b, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color bb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, this.b, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ab__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, this.b, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _b__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.b, 0f, 0f); } }
		/// <summary>
		/// The ?a__ entries put a second. With g=0.4 and a=1, ga__ builds color(0.4, 1, 0f, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ra__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, this.a, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ga__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, this.a, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ba__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, this.a, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color aa__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, this.a, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _a__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(0f, this.a, 0f, 0f); } }
		/// <summary>
		/// The single-field color swizzles put one field in the first argument and 0f in the other
		/// three. b=0.6 read through b___ gives color(0.6, 0f, 0f, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color r___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.r, 0f, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color g___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.g, 0f, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color b___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.b, 0f, 0f, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color a___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return new color(this.a, 0f, 0f, 0f); } }
		/// <summary>
		/// From here the getters return float2 and float3 instead of color and carry no
		/// AggressiveInlining hint. Their names have no padding: every character, underscore
		/// included, is one component of the result, and each read still builds a fresh value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 rr { get { return new float2(this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 gr { get { return new float2(this.g, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 br { get { return new float2(this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ar { get { return new float2(this.a, this.r); } }
		/// <summary>
		/// _r yields float2(0f, r), so r=0.2 gives (0f, 0.2). The zero comes first, which makes _r
		/// and r_ different results.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 _r { get { return new float2(0f, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 rg { get { return new float2(this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 gg { get { return new float2(this.g, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 bg { get { return new float2(this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ag { get { return new float2(this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 _g { get { return new float2(0f, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 rb { get { return new float2(this.r, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 gb { get { return new float2(this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 bb { get { return new float2(this.b, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ab { get { return new float2(this.a, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 _b { get { return new float2(0f, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ra { get { return new float2(this.r, this.a); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ga { get { return new float2(this.g, this.a); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 ba { get { return new float2(this.b, this.a); } }
		/// <summary>
		/// aa repeats a in both components. a=1 gives float2(1, 1), for callers that need the same
		/// value twice.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 aa { get { return new float2(this.a, this.a); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 _a { get { return new float2(0f, this.a); } }
		/// <summary>
		/// The trailing-underscore float2 entries place the field first and 0f second. a=1 read
		/// through a_ gives float2(1, 0f), and g=0.4 read through g_ gives float2(0.4, 0f).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 r_ { get { return new float2(this.r, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 g_ { get { return new float2(this.g, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 b_ { get { return new float2(this.b, 0f); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float2 a_ { get { return new float2(this.a, 0f); } }
		/// <summary>
		/// The float3 swizzles use the same layout with three characters. The first character
		/// varies fastest through r, g, b, a, _, then the second does. The third stays fixed for a
		/// whole block, so all names ending in r come first, then those ending in g, then those
		/// ending in b.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rrr { get { return new float3(this.r, this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 grr { get { return new float3(this.g, this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 brr { get { return new float3(this.b, this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 arr { get { return new float3(this.a, this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _rr { get { return new float3(0f, this.r, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rgr { get { return new float3(this.r, this.g, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 ggr { get { return new float3(this.g, this.g, this.r); } }
		/// <summary>
		/// bgr reverses r, g and b: with r=0.2, g=0.4, b=0.6 it returns float3(0.6, 0.4, 0.2). It
		/// is the mirror of rgb further down.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bgr { get { return new float3(this.b, this.g, this.r); } }
		/// <summary>
		/// a can fill any float3 slot, so a result can mix a with the other fields. With a=1,
		/// g=0.4, r=0.2, agr gives float3(1, 0.4, 0.2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 agr { get { return new float3(this.a, this.g, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _gr { get { return new float3(0f, this.g, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rbr { get { return new float3(this.r, this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gbr { get { return new float3(this.g, this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bbr { get { return new float3(this.b, this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 abr { get { return new float3(this.a, this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _br { get { return new float3(0f, this.b, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rar { get { return new float3(this.r, this.a, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gar { get { return new float3(this.g, this.a, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bar { get { return new float3(this.b, this.a, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 aar { get { return new float3(this.a, this.a, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _ar { get { return new float3(0f, this.a, this.r); } }
		/// <summary>
		/// With an underscore in the middle, the zero sits between the two copied fields. r=0.2
		/// read through r_r gives float3(0.2, 0f, 0.2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 r_r { get { return new float3(this.r, 0f, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 g_r { get { return new float3(this.g, 0f, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 b_r { get { return new float3(this.b, 0f, this.r); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 a_r { get { return new float3(this.a, 0f, this.r); } }
		/// <summary>
		/// __r is the only entry ending in r that has two zeros. The first two components are 0f
		/// and r lands last, so r=0.2 gives float3(0f, 0f, 0.2).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 __r { get { return new float3(0f, 0f, this.r); } }
		/// <summary>
		/// The block ending in g starts here and repeats the order used for r. rrg, for example,
		/// gives float3(r, r, g), which is (0.2, 0.2, 0.4) for the sample values.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rrg { get { return new float3(this.r, this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 grg { get { return new float3(this.g, this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 brg { get { return new float3(this.b, this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 arg { get { return new float3(this.a, this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _rg { get { return new float3(0f, this.r, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rgg { get { return new float3(this.r, this.g, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 ggg { get { return new float3(this.g, this.g, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bgg { get { return new float3(this.b, this.g, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 agg { get { return new float3(this.a, this.g, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _gg { get { return new float3(0f, this.g, this.g); } }
		/// <summary>
		/// rbg swaps the last two of r, g and b. r=0.2, g=0.4, b=0.6 yields float3(0.2, 0.6, 0.4).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rbg { get { return new float3(this.r, this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gbg { get { return new float3(this.g, this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bbg { get { return new float3(this.b, this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 abg { get { return new float3(this.a, this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _bg { get { return new float3(0f, this.b, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rag { get { return new float3(this.r, this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gag { get { return new float3(this.g, this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bag { get { return new float3(this.b, this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 aag { get { return new float3(this.a, this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _ag { get { return new float3(0f, this.a, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 r_g { get { return new float3(this.r, 0f, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 g_g { get { return new float3(this.g, 0f, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 b_g { get { return new float3(this.b, 0f, this.g); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 a_g { get { return new float3(this.a, 0f, this.g); } }
		/// <summary>
		/// __g mirrors __r: g=0.4 gives float3(0f, 0f, 0.4). Both copied-field slots ahead of it
		/// are zero.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 __g { get { return new float3(0f, 0f, this.g); } }
		/// <summary>
		/// The block ending in b starts here, again with the first character stepping fastest. grb
		/// with the sample values gives float3(0.4, 0.2, 0.6).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rrb { get { return new float3(this.r, this.r, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 grb { get { return new float3(this.g, this.r, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 brb { get { return new float3(this.b, this.r, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 arb { get { return new float3(this.a, this.r, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _rb { get { return new float3(0f, this.r, this.b); } }
		/// <summary>
		/// rgb copies r, g and b in that order with no zeros: r=0.2, g=0.4, b=0.6 gives float3(0.2,
		/// 0.4, 0.6). It is the plain three-field read, where the neighbouring entries reorder,
		/// repeat or zero components.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rgb { get { return new float3(this.r, this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 ggb { get { return new float3(this.g, this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bgb { get { return new float3(this.b, this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 agb { get { return new float3(this.a, this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _gb { get { return new float3(0f, this.g, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rbb { get { return new float3(this.r, this.b, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gbb { get { return new float3(this.g, this.b, this.b); } }
		/// <summary>
		/// bbb copies b into all three components, so b=0.6 gives float3(0.6, 0.6, 0.6).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bbb { get { return new float3(this.b, this.b, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 abb { get { return new float3(this.a, this.b, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _bb { get { return new float3(0f, this.b, this.b); } }
		/// <summary>
		/// rab puts a in the middle: r=0.2, a=1, b=0.6 gives float3(0.2, 1, 0.6). Any name's value
		/// can be checked this way by reading its letters left to right.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 rab { get { return new float3(this.r, this.a, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 gab { get { return new float3(this.g, this.a, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 bab { get { return new float3(this.b, this.a, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 aab { get { return new float3(this.a, this.a, this.b); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 _ab { get { return new float3(0f, this.a, this.b); } }
		/// <summary>
		/// r_b puts 0f in the middle slot and the named fields on either side: r=0.2 and b=0.6 give
		/// float3(0.2, 0f, 0.6).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 r_b { get { return new float3(this.r, 0f, this.b); } }
		/// <summary>
		/// g_b follows the same pattern with g first: g=0.4 and b=0.6 give float3(0.4, 0f, 0.6).
		/// Any new float3 entry should keep the same name-to-argument order so lookups by position
		/// stay predictable.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public float3 g_b { get { return new float3(this.g, 0f, this.b); } }
	}
}
