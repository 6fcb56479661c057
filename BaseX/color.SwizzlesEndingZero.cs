using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
namespace BaseX
{
	public readonly partial struct color : IEquatable<color>
	{
		// Swizzles
		#region A__A
		/// <summary>
		/// Swizzle: a.a
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color a__a { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, 0, 0, a); }
		#endregion
		#region ___A
		/// <summary>
		/// Swizzle: ___a
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color ___a { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, 0, 0, a); }
		#endregion
		#region RRR_
		/// <summary>
		/// Swizzle: r.r.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rrr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, r, r, 0); }
		#endregion
		#region GRR_
		/// <summary>
		/// Swizzle: g.r.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color grr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, r, r, 0); }
		#endregion
		#region BRR_
		/// <summary>
		/// Swizzle: b.r.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color brr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, r, r, 0); }
		#endregion
		#region ARR_
		/// <summary>
		/// Swizzle: a.r.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color arr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, r, r, 0); }
		#endregion
		#region _RR_
		/// <summary>
		/// Swizzle: .rr.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _rr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, r, r, 0); }
		#endregion
		#region RGR_
		/// <summary>
		/// Swizzle: r.g.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rgr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, g, r, 0); }
		#endregion
		#region GGR_
		/// <summary>
		/// Swizzle: g.g.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color ggr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, g, r, 0); }
		#endregion
		#region BGR_
		/// <summary>
		/// Swizzle: b.g.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bgr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, g, r, 0); }
		#endregion
		#region AGR_
		/// <summary>
		/// Swizzle: a.g.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color agr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, g, r, 0); }
		#endregion
		#region _GR_
		/// <summary>
		/// Swizzle: .gr.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _gr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, g, r, 0); }
		#endregion
		#region RBR_
		/// <summary>
		/// Swizzle: r.b.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rbr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, b, r, 0); }
		#endregion
		#region GBR_
		/// <summary>
		/// Swizzle: g.b.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gbr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, b, r, 0); }
		#endregion
		#region BBR_
		/// <summary>
		/// Swizzle: b.b.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bbr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, b, r, 0); }
		#endregion
		#region ABR_
		/// <summary>
		/// Swizzle: a.b.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color abr_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, b, r, 0); }
		#endregion
		#region _BR_
		/// <summary>
		/// Swizzle: .br.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _br_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, b, r, 0); }
		#endregion
		#region RAR_
		/// <summary>
		/// Swizzle: r.a.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rar_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, a, r, 0); }
		#endregion
		#region GAR_
		/// <summary>
		/// Swizzle: g.a.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gar_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, a, r, 0); }
		#endregion
		#region BAR_
		/// <summary>
		/// Swizzle: b.a.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bar_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, a, r, 0); }
		#endregion
		#region AAR_
		/// <summary>
		/// Swizzle: a.a.r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color aar_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, a, r, 0); }
		#endregion
		#region _AR_
		/// <summary>
		/// Swizzle: .ar.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _ar_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, a, r, 0); }
		#endregion
		#region R_R_
		/// <summary>
		/// Swizzle: r._r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color r_r_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, 0, r, 0); }
		#endregion
		#region G_R_
		/// <summary>
		/// Swizzle: g._r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color g_r_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, 0, r, 0); }
		#endregion
		#region B_R_
		/// <summary>
		/// Swizzle: b._r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color b_r_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, 0, r, 0); }
		#endregion
		#region A_R_
		/// <summary>
		/// Swizzle: a._r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color a_r_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, 0, r, 0); }
		#endregion
		#region __R_
		/// <summary>
		/// Swizzle: ._r.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color __r_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, 0, r, 0); }
		#endregion
		#region RRG_
		/// <summary>
		/// Swizzle: r.r.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rrg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, r, g, 0); }
		#endregion
		#region GRG_
		/// <summary>
		/// Swizzle: g.r.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color grg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, r, g, 0); }
		#endregion
		#region BRG_
		/// <summary>
		/// Swizzle: b.r.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color brg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, r, g, 0); }
		#endregion
		#region ARG_
		/// <summary>
		/// Swizzle: a.r.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color arg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, r, g, 0); }
		#endregion
		#region _RG_
		/// <summary>
		/// Swizzle: .rg.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _rg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, r, g, 0); }
		#endregion
		#region RGG_
		/// <summary>
		/// Swizzle: r.g.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rgg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, g, g, 0); }
		#endregion
		#region GGG_
		/// <summary>
		/// Swizzle: g.g.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color ggg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, g, g, 0); }
		#endregion
		#region BGG_
		/// <summary>
		/// Swizzle: b.g.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bgg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, g, g, 0); }
		#endregion
		#region AGG_
		/// <summary>
		/// Swizzle: a.g.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color agg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, g, g, 0); }
		#endregion
		#region _GG_
		/// <summary>
		/// Swizzle: .gg.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _gg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, g, g, 0); }
		#endregion
		#region RBG_
		/// <summary>
		/// Swizzle: r.b.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rbg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, b, g, 0); }
		#endregion
		#region GBG_
		/// <summary>
		/// Swizzle: g.b.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gbg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, b, g, 0); }
		#endregion
		#region BBG_
		/// <summary>
		/// Swizzle: b.b.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bbg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, b, g, 0); }
		#endregion
		#region ABG_
		/// <summary>
		/// Swizzle: a.b.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color abg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, b, g, 0); }
		#endregion
		#region _BG_
		/// <summary>
		/// Swizzle: .bg.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _bg_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, b, g, 0); }
		#endregion
		#region RAG_
		/// <summary>
		/// Swizzle: r.a.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rag_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, a, g, 0); }
		#endregion
		#region GAG_
		/// <summary>
		/// Swizzle: g.a.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gag_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, a, g, 0); }
		#endregion
		#region BAG_
		/// <summary>
		/// Swizzle: b.a.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bag_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, a, g, 0); }
		#endregion
		#region AAG_
		/// <summary>
		/// Swizzle: a.a.g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color aag_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, a, g, 0); }
		#endregion
		#region _AG_
		/// <summary>
		/// Swizzle: .ag.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _ag_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, a, g, 0); }
		#endregion
		#region R_G_
		/// <summary>
		/// Swizzle: r._g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color r_g_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, 0, g, 0); }
		#endregion
		#region G_G_
		/// <summary>
		/// Swizzle: g._g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color g_g_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, 0, g, 0); }
		#endregion
		#region B_G_
		/// <summary>
		/// Swizzle: b._g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color b_g_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, 0, g, 0); }
		#endregion
		#region A_G_
		/// <summary>
		/// Swizzle: a._g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color a_g_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, 0, g, 0); }
		#endregion
		#region __G_
		/// <summary>
		/// Swizzle: ._g.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color __g_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, 0, g, 0); }
		#endregion
		#region RRB_
		/// <summary>
		/// Swizzle: r.r.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rrb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, r, b, 0); }
		#endregion
		#region GRB_
		/// <summary>
		/// Swizzle: g.r.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color grb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, r, b, 0); }
		#endregion
		#region BRB_
		/// <summary>
		/// Swizzle: b.r.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color brb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, r, b, 0); }
		#endregion
		#region ARB_
		/// <summary>
		/// Swizzle: a.r.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color arb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, r, b, 0); }
		#endregion
		#region _RB_
		/// <summary>
		/// Swizzle: .rb.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _rb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, r, b, 0); }
		#endregion
		#region RGB_
		/// <summary>
		/// Swizzle: r.g.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rgb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, g, b, 0); }
		#endregion
		#region GGB_
		/// <summary>
		/// Swizzle: g.g.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color ggb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, g, b, 0); }
		#endregion
		#region BGB_
		/// <summary>
		/// Swizzle: b.g.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bgb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, g, b, 0); }
		#endregion
		#region AGB_
		/// <summary>
		/// Swizzle: a.g.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color agb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, g, b, 0); }
		#endregion
		#region _GB_
		/// <summary>
		/// Swizzle: .gb.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _gb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, g, b, 0); }
		#endregion
		#region RBB_
		/// <summary>
		/// Swizzle: r.b.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rbb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, b, b, 0); }
		#endregion
		#region GBB_
		/// <summary>
		/// Swizzle: g.b.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gbb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, b, b, 0); }
		#endregion
		#region BBB_
		/// <summary>
		/// Swizzle: b.b.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bbb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, b, b, 0); }
		#endregion
		#region ABB_
		/// <summary>
		/// Swizzle: a.b.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color abb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, b, b, 0); }
		#endregion
		#region _BB_
		/// <summary>
		/// Swizzle: .bb.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _bb_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, b, b, 0); }
		#endregion
		#region RAB_
		/// <summary>
		/// Swizzle: r.a.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rab_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, a, b, 0); }
		#endregion
		#region GAB_
		/// <summary>
		/// Swizzle: g.a.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gab_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, a, b, 0); }
		#endregion
		#region BAB_
		/// <summary>
		/// Swizzle: b.a.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bab_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, a, b, 0); }
		#endregion
		#region AAB_
		/// <summary>
		/// Swizzle: a.a.b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color aab_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, a, b, 0); }
		#endregion
		#region _AB_
		/// <summary>
		/// Swizzle: .ab.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _ab_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, a, b, 0); }
		#endregion
		#region R_B_
		/// <summary>
		/// Swizzle: r._b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color r_b_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, 0, b, 0); }
		#endregion
		#region G_B_
		/// <summary>
		/// Swizzle: g._b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color g_b_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, 0, b, 0); }
		#endregion
		#region B_B_
		/// <summary>
		/// Swizzle: b._b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color b_b_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, 0, b, 0); }
		#endregion
		#region A_B_
		/// <summary>
		/// Swizzle: a._b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color a_b_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, 0, b, 0); }
		#endregion
		#region __B_
		/// <summary>
		/// Swizzle: ._b.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color __b_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, 0, b, 0); }
		#endregion
		#region RRA_
		/// <summary>
		/// Swizzle: r.r.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rra_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, r, a, 0); }
		#endregion
		#region GRA_
		/// <summary>
		/// Swizzle: g.r.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gra_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, r, a, 0); }
		#endregion
		#region BRA_
		/// <summary>
		/// Swizzle: b.r.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bra_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, r, a, 0); }
		#endregion
		#region ARA_
		/// <summary>
		/// Swizzle: a.r.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color ara_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, r, a, 0); }
		#endregion
		#region _RA_
		/// <summary>
		/// Swizzle: .ra.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _ra_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, r, a, 0); }
		#endregion
		#region RGA_
		/// <summary>
		/// Swizzle: r.g.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rga_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, g, a, 0); }
		#endregion
		#region GGA_
		/// <summary>
		/// Swizzle: g.g.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gga_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, g, a, 0); }
		#endregion
		#region BGA_
		/// <summary>
		/// Swizzle: b.g.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bga_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, g, a, 0); }
		#endregion
		#region AGA_
		/// <summary>
		/// Swizzle: a.g.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color aga_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, g, a, 0); }
		#endregion
		#region _GA_
		/// <summary>
		/// Swizzle: .ga.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color _ga_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (0, g, a, 0); }
		#endregion
		#region RBA_
		/// <summary>
		/// Swizzle: r.b.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color rba_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (r, b, a, 0); }
		#endregion
		#region GBA_
		/// <summary>
		/// Swizzle: g.b.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color gba_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (g, b, a, 0); }
		#endregion
		#region BBA_
		/// <summary>
		/// Swizzle: b.b.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color bba_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (b, b, a, 0); }
		#endregion
		#region ABA_
		/// <summary>
		/// Swizzle: a.b.a.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public color aba_ { [MethodImpl (MethodImplOptions.AggressiveInlining)] get => new color (a, b, a, 0); }
		#endregion
	}
}
