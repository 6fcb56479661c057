/*
 * Extends color with read-only three-component swizzle properties. Each one builds a new float3
 * from the channels its three letters name, in that order, and an underscore stands for 0. Values
 * are recomputed from r, g, b and a on every read, so nothing is cached and the struct stays
 * immutable. Every property is marked never browsable, so none of them shows up when a color is
 * inspected in the debugger.
 */
using System;
using System.Diagnostics;
using System.Numerics;

namespace BaseX;

public readonly partial struct color : IEquatable<color>
{
    /// <summary>
    /// Letters map to float3 components left to right, so b_b on a color with b = 0.3 gives (0.3,
    /// 0, 0.3), because the middle underscore becomes zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 b_b => new float3(b, 0.0f, b);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 a_b => new float3(a, 0.0f, b);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 __b => new float3(0.0f, 0.0f, b);

    /// <summary>
    /// A letter may repeat: rra copies r into both x and y, so r = 0.5 and a = 1 give (0.5, 0.5,
    /// 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rra => new float3(r, r, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gra => new float3(g, r, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 bra => new float3(b, r, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ara => new float3(a, r, a);

    /// <summary>
    /// A leading underscore zeroes x, so _ra with r = 0.2 and a = 0.8 yields (0, 0.2, 0.8).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _ra => new float3(0.0f, r, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rga => new float3(r, g, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gga => new float3(g, g, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 bga => new float3(b, g, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 aga => new float3(a, g, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _ga => new float3(0.0f, g, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rba => new float3(r, b, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gba => new float3(g, b, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 bba => new float3(b, b, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 aba => new float3(a, b, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _ba => new float3(0.0f, b, a);

    /// <summary>
    /// From raa through _aa, alpha fills both y and z, so raa with r = 0.4 and a = 1 gives (0.4, 1,
    /// 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 raa => new float3(r, a, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gaa => new float3(g, a, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 baa => new float3(b, a, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 aaa => new float3(a, a, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _aa => new float3(0.0f, a, a);

    /// <summary>
    /// This group keeps x and z and zeroes y, so g_a with g = 0.6 and a = 0.9 gives (0.6, 0, 0.9).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 r_a => new float3(r, 0.0f, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 g_a => new float3(g, 0.0f, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 b_a => new float3(b, 0.0f, a);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 a_a => new float3(a, 0.0f, a);

    /// <summary>
    /// Only alpha is kept, in z; with a = 1 the result is (0, 0, 1).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 __a => new float3(0.0f, 0.0f, a);

    /// <summary>
    /// Properties ending in an underscore put 0 in z, so rr_ with r = 0.3 returns (0.3, 0.3, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rr_ => new float3(r, r, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gr_ => new float3(g, r, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 br_ => new float3(b, r, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ar_ => new float3(a, r, 0.0f);

    /// <summary>
    /// Keeps r in the middle component and zeroes the other two.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _r_ => new float3(0.0f, r, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rg_ => new float3(r, g, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gg_ => new float3(g, g, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 bg_ => new float3(b, g, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ag_ => new float3(a, g, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _g_ => new float3(0.0f, g, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 rb_ => new float3(r, b, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 gb_ => new float3(g, b, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 bb_ => new float3(b, b, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ab_ => new float3(a, b, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _b_ => new float3(0.0f, b, 0.0f);

    /// <summary>
    /// ra_ puts alpha second, so it differs from ar_ only in order: r = 0.1 and a = 1 give (0.1, 1,
    /// 0) here and (1, 0.1, 0) there.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ra_ => new float3(r, a, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ga_ => new float3(g, a, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 ba_ => new float3(b, a, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 aa_ => new float3(a, a, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 _a_ => new float3(0.0f, a, 0.0f);

    /// <summary>
    /// The last four carry a single channel into x and zero y and z, so b__ with b = 0.7 gives
    /// (0.7, 0, 0).
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 r__ => new float3(r, 0.0f, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 g__ => new float3(g, 0.0f, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 b__ => new float3(b, 0.0f, 0.0f);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public float3 a__ => new float3(a, 0.0f, 0.0f);

}
