/*
 * Gives colorX read-only float3 properties with three-letter names; each reads the member of the
 * same name on the struct's baseColor and passes that result straight to a float3 constructor. The
 * properties share no state except baseColor, need no call order, and have no setters. Each is
 * hidden from debugger variable views and marked for aggressive inlining. Entries are ordered with
 * the first letter changing fastest, then the middle, then the last, so that order locates any
 * given combination in the file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace BaseX
{
    public readonly partial struct colorX : IEquatable<colorX>
    {
        /// <summary>
        /// First entry of the run ending in r. The getter forwards to baseColor.rrr and adds
        /// nothing else: it does no clamping, scaling or reordering, so any value rule comes from
        /// that member or from the float3 constructor. To add a combination, copy this three-line
        /// pattern and use the same name on both sides of the expression body.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rrr); }

        /// <summary>
        /// DebuggerBrowsableState.Never keeps this property out of the debugger's expansion of a
        /// colorX value, so inspecting a color does not list or run these getters. An expression
        /// such as color.grr typed into a watch window is still evaluated.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 grr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.grr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 brr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.brr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 arr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.arr); }

        /// <summary>
        /// The first position can also hold an underscore, which comes after a in the order. The
        /// getter still reads the member of baseColor with exactly the same name, so renaming it on
        /// one side only stops the file from compiling.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._rr); }

        /// <summary>
        /// The middle letter moves from r to g here while the last stays r. The first position
        /// cycles again through r, g, b, a and the underscore before the middle one advances.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rgr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 ggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.ggr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bgr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 agr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.agr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._gr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rbr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gbr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bbr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bbr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 abr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.abr); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._br); }

        /// <summary>
        /// The middle position has reached a. The five entries from rar to _ar repeat the
        /// first-position cycle once more before the middle position moves to the underscore.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rar); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gar); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bar); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 aar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.aar); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ar); }

        /// <summary>
        /// The underscore is the final middle value for each last letter. Once the first position
        /// has cycled past it at __r, the r-ending run is complete.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 r_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.r_r); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 g_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.g_r); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 b_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.b_r); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 a_r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.a_r); }

        /// <summary>
        /// Closes the r-ending run, which has 25 entries: five first-position values times five
        /// middle values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 __r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.__r); }

        /// <summary>
        /// Start of the g-ending run. It is laid out exactly like the r-ending run, with 25
        /// properties, one for each pairing of first and middle positions, first letter fastest.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rrg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rrg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 grg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.grg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 brg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.brg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 arg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.arg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _rg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._rg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rgg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rgg); }

        /// <summary>
        /// There is no setter, so assigning to ggg or to any sibling does not compile. Each read
        /// calls the getter again and constructs a new float3 from the current baseColor.ggg.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 ggg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.ggg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bgg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bgg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 agg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.agg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _gg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._gg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rbg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rbg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gbg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gbg); }

        /// <summary>
        /// AggressiveInlining asks the JIT to inline the getter at call sites. It is only a
        /// request: where the runtime declines, the call stays, and the returned value is the same
        /// either way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bbg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bbg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 abg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.abg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _bg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._bg); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rag); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gag); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bag); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 aag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.aag); }

        /// <summary>
        /// Entries with an underscore in the first position sit at the end of each five-entry
        /// group. Here that is the group whose middle is a and whose last letter is g.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ag); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 r_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.r_g); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 g_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.g_g); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 b_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.b_g); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 a_g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.a_g); }

        /// <summary>
        /// Last entry of the g-ending run, after which the same 25-entry block repeats with b as
        /// the last letter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 __g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.__g); }

        /// <summary>
        /// Start of the b-ending run. To find any entry in it, step through the middle position (r,
        /// g, b, a, underscore) in blocks of five, then through the first position within each
        /// block.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rrb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rrb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 grb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.grb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 brb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.brb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 arb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.arb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._rb); }

        /// <summary>
        /// The getter only wraps the result. rgb returns what baseColor.rgb supplies, passed
        /// through the float3 constructor, and any change of component order or value comes from
        /// those two, not from this line.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rgb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 ggb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.ggb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bgb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bgb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 agb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.agb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._gb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rbb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gbb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bbb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bbb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 abb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.abb); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._bb); }

        /// <summary>
        /// rab through _ab form the block whose middle is a inside the b-ending run. They read the
        /// matching members of baseColor in the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rab); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gab); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bab); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 aab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.aab); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ab); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 r_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.r_b); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 g_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.g_b); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 b_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.b_b); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 a_b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.a_b); }

        /// <summary>
        /// Closes the b-ending run. The a-ending run begins on the next property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 __b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.__b); }

        /// <summary>
        /// Start of the a-ending run, built on the same plan: the first position changes fastest
        /// and the middle advances after every five entries.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rra); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gra); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bra); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 ara { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.ara); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ra); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rga); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gga); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bga); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 aga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.aga); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ga); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 rba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.rba); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gba); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 bba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.bba); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 aba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.aba); }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 _ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor._ba); }

        /// <summary>
        /// In the a-ending run the middle position reaches a here. So raa and gaa are the entries
        /// with a in both of their last two positions.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 raa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.raa); }

        /// <summary>
        /// Final property in the file. Like every other entry, it is a get-only expression body
        /// that reads the baseColor member of the same name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float3 gaa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new float3(this.baseColor.gaa); }
    }
}
