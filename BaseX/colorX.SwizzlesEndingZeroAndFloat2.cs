/*
 * Extends colorX with read-only swizzle accessors that rearrange its channels by calling the
 * member of baseColor with the same name. Each four-letter member reads that baseColor swizzle
 * into a local and builds a new colorX from it together with this value's profile, so the result
 * has the same profile as its source. Each two-letter member wraps baseColor's result in a float2
 * and passes no profile. The struct is readonly, so no getter can modify this value's fields, and
 * the getters need no particular order of calls. Every access recomputes its result.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX;

public readonly partial struct colorX : IEquatable<colorX>
{
    /// <summary>
    /// bbb_ opens the colorX swizzles, and it shows how all of them work. baseColor.bbb_ chooses
    /// the channels, and this getter only attaches profile to the result. The local c holds the
    /// swizzled value so that it can be passed with the explicit in modifier, which takes a
    /// variable rather than a computed value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bbb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bbb_; return new(in c, profile); }  }
    /// <summary>
    /// DebuggerBrowsable Never hides this getter, and each one like it, from debugger variable
    /// windows. Without it, inspecting a colorX would list and evaluate every swizzle as a member,
    /// and the few stored fields would be hard to find among them.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX abb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.abb_; return new(in c, profile); }  }
    /// <summary>
    /// AggressiveInlining asks the JIT to inline this getter where it is called, so _bb_ costs
    /// about the same as calling baseColor._bb_ and the constructor directly. The JIT is still free
    /// to ignore the hint.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _bb_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._bb_; return new(in c, profile); }  }
    /// <summary>
    /// The members are ordered with the first letter cycling fastest through r, g, b, a and _, then
    /// the second letter, then the third. rab_ begins the run whose second letter is a, following
    /// the three names ending in bb_ above.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rab_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gab_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bab_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX aab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.aab_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _ab_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._ab_; return new(in c, profile); }  }
    /// <summary>
    /// In r_b_ and the names like it, an underscore is just another character of the name.
    /// baseColor.r_b_ decides what it selects, and this getter handles it the same way as a letter,
    /// by passing baseColor's result and profile to the constructor.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX r_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.r_b_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX g_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.g_b_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX b_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.b_b_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX a_b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.a_b_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX __b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.__b_; return new(in c, profile); }  }
    /// <summary>
    /// From rra_ on, the third letter is a, and the first two letters cycle in the same order as
    /// before. When adding or editing a member in this run, keep passing profile to the
    /// constructor, because in this code that argument is the only source of the result's profile.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rra_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gra_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bra_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ara_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ara_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _ra_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._ra_; return new(in c, profile); }  }
    /// <summary>
    /// Each getter calls only its own same-named baseColor member. A wrong letter in either name
    /// therefore yields a different arrangement of channels without any error, so both sides of a
    /// pair such as rga_ must be kept identical.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rga_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gga_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bga_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX aga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.aga_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _ga_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._ga_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rba_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gba_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bba_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX aba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.aba_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _ba_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._ba_; return new(in c, profile); }  }
    /// <summary>
    /// raa_ through _aa_ repeat the second letter a and the third letter a. The pattern is
    /// unchanged: read baseColor.raa_ into c, then construct a colorX from c and the same profile
    /// this instance holds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX raa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.raa_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gaa_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX baa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.baa_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX aaa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.aaa_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _aa_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._aa_; return new(in c, profile); }  }
    /// <summary>
    /// r_a_ to __a_ complete the run with the third letter a, using an underscore as the second
    /// letter. Here too baseColor resolves the underscores, and this getter leaves them alone.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX r_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.r_a_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX g_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.g_a_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX b_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.b_a_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX a_a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.a_a_; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX __a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.__a_; return new(in c, profile); }  }
    /// <summary>
    /// From rr__ on, the last two characters are both underscores, and only the first two letters
    /// vary, in the same fastest-first order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rr__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gr__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gr__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX br__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.br__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ar__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ar__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _r__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._r__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rg__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gg__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bg__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bg__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ag__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ag__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _g__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._g__; return new(in c, profile); }  }
    /// <summary>
    /// rb__ to _b__ have b as the second letter. As with every colorX swizzle here, the source
    /// colorX is left unchanged, and a new value is returned on each read.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX rb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.rb__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX gb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.gb__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX bb__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.bb__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ab__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ab__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _b__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._b__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ra__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ra__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ga__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ga__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX ba__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.ba__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX aa__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.aa__; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX _a__ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor._a__; return new(in c, profile); }  }
    /// <summary>
    /// r___ to a___ vary only the first letter, with underscores in the remaining three positions.
    /// No all-underscore four-character member appears in this run.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX r___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.r___; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX g___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.g___; return new(in c, profile); }  }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX b___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.b___; return new(in c, profile); }  }
    /// <summary>
    /// a___ is the last colorX-returning swizzle. The members that follow return float2 instead.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public colorX a___ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { var c = baseColor.a___; return new(in c, profile); }  }
    /// <summary>
    /// The two-letter swizzles return float2. baseColor.rr is passed straight into a float2
    /// constructor and no profile goes with it, so nothing of this color's profile carries over
    /// into the result. They follow the same letter order, with the first letter cycling fastest.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rr); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 gr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gr); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 br { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.br); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ar { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ar); }
    /// <summary>
    /// These float2 getters pass baseColor's result directly into the constructor without a local,
    /// because they use no in modifier, so they do not need a variable the way the colorX getters
    /// do.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 _r { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._r); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 rg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rg); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 gg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gg); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 bg { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.bg); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ag { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ag); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 _g { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._g); }
    /// <summary>
    /// rb to _b take b as the second letter. Like every getter in this file, they depend only on
    /// baseColor, so rb changes only if baseColor.rb changes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 rb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.rb); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 gb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.gb); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 bb { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.bb); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ab { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ab); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 _b { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._b); }
    /// <summary>
    /// ra, ga, ba, aa and _a read baseColor's alpha-lettered pairs. Changing one of these float2
    /// getters does not affect its four-letter colorX counterpart, since each member calls its own
    /// baseColor member.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ra { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ra); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ga { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ga); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 ba { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.ba); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 aa { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.aa); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 _a { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor._a); }
    /// <summary>
    /// r_ to a_ end the float2 run with an underscore as the second character, again leaving its
    /// meaning to the matching baseColor member.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 r_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.r_); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 g_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.g_); }
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 b_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.b_); }
    /// <summary>
    /// a_ is the last accessor in this part of colorX. Like every member here, it is
    /// expression-bodied and calls baseColor on each read rather than storing a result.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float2 a_ { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new(baseColor.a_); }

}
