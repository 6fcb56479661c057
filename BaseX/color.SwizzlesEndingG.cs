/*
 * Adds swizzle properties to the read-only color struct. Each one builds and returns a new color
 * from four values taken from the current one's r, g, b and a, or from the literal 0f. The letters
 * of a property's name spell its four constructor arguments in order, with an underscore standing
 * for 0f. Every property here passes g as the fourth argument. No getter writes to the instance,
 * so reading a swizzle leaves the source unchanged, and the properties share no state and can be
 * read in any order.
 */
using System;
using System.Diagnostics;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX
{
    public readonly partial struct color : IEquatable<color>
    {
        /// <summary>
        /// Hidden from the debugger's variable windows, so expanding a color does not list and
        /// evaluate every swizzle getter. The property still works in code and in explicit watch
        /// expressions. Example: with r=0.1, g=0.2, b=0.3, a=0.4 this returns (0.3, 0.1, 0.1, 0.2)
        /// in constructor order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color brrg {
              // AggressiveInlining asks the JIT to inline this single-expression getter at the
              // call site, so a swizzle usually costs no more than calling the constructor
              // directly. It is a hint to the JIT, not a guarantee.
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, r, r, g); }
        /// <summary>
        /// Alpha can be copied into any slot, here the first: r=1, g=0.5, a=0.25 gives (0.25, 1, 1,
        /// 0.5), and b is not read at all.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color arrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, r, r, g); }
        /// <summary>
        /// The leading underscore maps to the literal 0f, not to a component, so the first argument
        /// is zero whatever the source holds: r=0.6, g=0.2 gives (0, 0.6, 0.6, 0.2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _rrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, r, r, g); }
        /// <summary>
        /// Repeats the r, g pair twice: r=0.7, g=0.1 gives (0.7, 0.1, 0.7, 0.1), so b and a of the
        /// source are dropped entirely.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rgrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, g, r, g); }
        /// <summary>
        /// A name may repeat a letter in any positions; here g is passed first, second and last:
        /// g=0.2, r=0.9 gives (0.2, 0.2, 0.9, 0.2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color ggrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, g, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bgrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, g, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color agrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, g, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _grg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, g, r, g); }
        /// <summary>
        /// Each getter is get-only, so an assignment such as c.rbrg = x does not compile. To change
        /// components, build a new color instead.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rbrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, b, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gbrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, b, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bbrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, b, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color abrg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, b, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _brg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, b, r, g); }
        /// <summary>
        /// The second slot takes alpha here: r=0.1, g=0.2, a=1 gives (0.1, 1, 0.1, 0.2), whatever b
        /// holds.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rarg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, a, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color garg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, a, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color barg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, a, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color aarg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, a, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _arg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, a, r, g); }
        /// <summary>
        /// An underscore in the second position passes 0f there: r=0.5, g=0.3 gives (0.5, 0, 0.5,
        /// 0.3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color r_rg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, 0f, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color g_rg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, 0f, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color b_rg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, 0f, r, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color a_rg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, 0f, r, g); }
        /// <summary>
        /// Two underscores zero both leading arguments, so only r and g of the source survive:
        /// r=0.9, g=0.4 gives (0, 0, 0.9, 0.4).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color __rg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, 0f, r, g); }
        /// <summary>
        /// From here the third argument is g instead of r. The second slot steps through r, g, b, a
        /// and underscore, and within each of those the first slot runs the same five choices, with
        /// g fixed in the last two slots.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rrgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, r, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color grgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, r, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color brgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, r, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color argg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, r, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _rgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, r, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rggg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, g, g, g); }
        /// <summary>
        /// Broadcasts g to all four arguments: g=0.3 gives (0.3, 0.3, 0.3, 0.3) whatever r, b and a
        /// hold.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gggg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, g, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bggg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, g, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color aggg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, g, g, g); }
        /// <summary>
        /// Same as gggg except the first argument is the literal 0f: g=0.3 gives (0, 0.3, 0.3,
        /// 0.3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _ggg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, g, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rbgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, b, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gbgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, b, g, g); }
        /// <summary>
        /// Pairs of b and g: b=0.8, g=0.2 gives (0.8, 0.8, 0.2, 0.2); r and a of the source are not
        /// read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bbgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, b, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color abgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, b, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _bgg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, b, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color ragg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, a, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gagg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, a, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bagg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, a, g, g); }
        /// <summary>
        /// Pairs of a and g: a=0.5, g=1 gives (0.5, 0.5, 1, 1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color aagg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, a, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _agg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, a, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color r_gg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, 0f, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color g_gg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, 0f, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color b_gg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, 0f, g, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color a_gg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, 0f, g, g); }
        /// <summary>
        /// Zeros in the first two slots, then g twice: g=0.7 gives (0, 0, 0.7, 0.7), so the result
        /// depends on g alone.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color __gg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, 0f, g, g); }
        /// <summary>
        /// Third argument switches to b. The first two slots run through the same five choices
        /// each, and g stays last.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rrbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, r, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color grbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, r, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color brbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, r, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color arbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, r, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _rbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, r, b, g); }
        /// <summary>
        /// Passes r, g, b, then g again: r=0.1, g=0.2, b=0.3 gives (0.1, 0.2, 0.3, 0.2), and a is
        /// not read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rgbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, g, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color ggbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, g, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bgbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, g, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color agbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, g, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _gbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, g, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rbbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, b, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gbbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, b, b, g); }
        /// <summary>
        /// b=0.4, g=0.9 gives (0.4, 0.4, 0.4, 0.9); only b and g feed the result.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bbbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, b, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color abbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, b, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _bbg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, b, b, g); }
        /// <summary>
        /// Uses all four components once each in a new order, with nothing dropped or zeroed:
        /// r=0.1, g=0.2, b=0.3, a=0.4 gives (0.1, 0.4, 0.3, 0.2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rabg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, a, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gabg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, a, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color babg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, a, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color aabg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, a, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _abg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, a, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color r_bg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, 0f, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color g_bg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, 0f, b, g); }
        /// <summary>
        /// b appears on both sides of a 0f: b=0.6, g=0.3 gives (0.6, 0, 0.6, 0.3).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color b_bg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, 0f, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color a_bg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, 0f, b, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color __bg {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, 0f, b, g); }
        /// <summary>
        /// Third argument switches to a. The pattern over the first two slots is unchanged and g
        /// remains last.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rrag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, r, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color grag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, r, a, g); }
        /// <summary>
        /// Another pure reordering of all four components: r=0.1, g=0.2, b=0.3, a=0.4 gives (0.3,
        /// 0.1, 0.4, 0.2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color brag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, r, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color arag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, r, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _rag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, r, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rgag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, g, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color ggag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, g, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bgag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, g, a, g); }
        /// <summary>
        /// Repeats the a, g pair twice: a=0.5, g=0.8 gives (0.5, 0.8, 0.5, 0.8), and r and b are
        /// not read.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color agag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, g, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _gag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, g, a, g); }
        /// <summary>
        /// Reorders all four with nothing lost: r=0.1, g=0.2, b=0.3, a=0.4 gives (0.1, 0.3, 0.4,
        /// 0.2).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color rbag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, b, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gbag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, b, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color bbag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, b, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color abag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, b, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _bag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, b, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color raag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(r, a, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color gaag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(g, a, a, g); }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color baag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(b, a, a, g); }
        /// <summary>
        /// a three times, then g: a=0.6, g=0.1 gives (0.6, 0.6, 0.6, 0.1).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color aaag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(a, a, a, g); }
        /// <summary>
        /// 0f, then a twice, then g: a=0.6, g=0.1 gives (0, 0.6, 0.6, 0.1). As with every getter
        /// here, the source color is left as it was.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public color _aag {
              [MethodImpl(MethodImplOptions.AggressiveInlining)] 
              get => new color(0f, a, a, g); }
    }
}
