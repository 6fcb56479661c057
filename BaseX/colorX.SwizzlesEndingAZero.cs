/*
 * Gives colorX a group of read-only properties, each of which reads the member of the same name
 * from the wrapped baseColor value and wraps the resulting color in a new colorX along with this
 * value's profile. Data moves one way: baseColor's member yields a color, a local holds it, and
 * the colorX constructor receives it by read-only reference next to profile. Only baseColor and
 * profile are read, and neither is written, so the properties need no call order and can be read
 * in any sequence or chained one after another.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
    public readonly partial struct colorX : IEquatable<colorX>
    {
        /// <summary>
        /// DebuggerBrowsable Never keeps this property out of debugger variable windows. Expanding
        /// a colorX therefore neither lists nor evaluates this getter, and the same attribute on
        /// every property here keeps that view short.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _r_a
        {
            // AggressiveInlining asks the JIT to inline this getter at its call sites, which suits
            // a body of one member read and one constructor call. It is only a hint, and the JIT
            // may still decline.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The arrangement of components comes entirely from color's member of the same
                // name. This getter makes no choice of its own, so the result of _r_a changes
                // whenever color's _r_a does.
                color c = baseColor._r_a;
                // The local c exists because an argument written with the in modifier must be a
                // variable. Passing baseColor._r_a straight through with in would not compile.
                return new colorX(in c, profile);
            }
        }

        /// <summary>
        /// Every property in this group has the same two attributes and the same two-step body, and
        /// only the name it reads differs. When editing, keep the getter's name and the color
        /// member's name identical, because nothing but that spelling ties them together.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rg_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Trace for a colorX x: x.rg_a reads x.baseColor.rg_a into c, then returns a
                // colorX built from c and x.profile. x itself is only read.
                color c = baseColor.rg_a;
                // Passing c by in reference hands the constructor a read-only view of the local.
                // The constructor cannot assign through it, and the local lives only for this
                // call.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gg_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Nothing is cached. Each read of gg_a evaluates baseColor.gg_a again and builds a
                // fresh colorX, so a loop that reads it repeatedly repeats that work; keep the
                // result in a local when it is needed more than once.
                color c = baseColor.gg_a;
                // Chaining passes the profile along. In x.gg_a.bg_a, the first step hands
                // x.profile to the constructor and the second step hands over the profile of that
                // first result.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bg_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Adding a property in this pattern needs a member with the identical name on
                // color. If that member is missing, the build fails at this read rather than at
                // run time.
                color c = baseColor.bg_a;
                // Because the struct is declared readonly, this getter cannot assign baseColor or
                // profile. Reading bg_a leaves the colorX it is read from exactly as it was.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ag_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The local is typed color, so color's ag_a must return a color or something
                // implicitly convertible to one. A change to that member's return type shows up
                // here as a build error.
                color c = baseColor.ag_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _g_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._g_a;
                // All properties here call the same constructor. Any checks or adjustments that
                // constructor makes to its color or profile argument therefore apply to every one
                // of these results alike.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rb_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rb_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gb_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The struct's own members are read but never written, so no change made here can
                // leak back into the source value.
                color c = baseColor.gb_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bb_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // There is no exception handling. Anything thrown by color's bb_a or by the
                // constructor reaches whoever read this property.
                color c = baseColor.bb_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ab_a
        {
            // MethodImpl sits on the get accessor rather than on the property because the
            // attribute targets methods, and the accessor is the method the JIT compiles.
            // DebuggerBrowsable, by contrast, targets the property itself.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.ab_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _b_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // colorX is a value type returned by value, so each caller of _b_a holds its own
                // independent result.
                color c = baseColor._b_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ra_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // A default(colorX) arrives here with baseColor and profile at their default
                // values. This getter does not check for that, so the outcome is whatever color's
                // ra_a and the constructor produce from those defaults.
                color c = baseColor.ra_a;
                return new colorX(in c, profile);
            }
        }

        /// <summary>
        /// Hiding the property from variable windows does not make it unreachable in the debugger.
        /// Typing ga_a into a watch or immediate expression still evaluates this getter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ga_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.ga_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ba_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Stepping into a read of ba_a still enters this getter. DebuggerBrowsable only
                // affects how members are listed and does not mark the code to be stepped over.
                color c = baseColor.ba_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aa_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.aa_a;
                // When the JIT inlines this getter, an exception raised inside it can show no
                // separate frame for aa_a in a stack trace from an optimized build.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _a_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The selection lives only in color's _a_a, so a change there reaches color's
                // callers and colorX's callers at once. No mapping is kept here that could drift
                // from it.
                color c = baseColor._a_a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r__a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.r__a;
                // The two steps must stay in this order only because c has to exist before it can
                // be passed by reference. The color member is read exactly once per call.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g__a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.g__a;
                // Trace for a value x: x.g__a evaluates x.baseColor.g__a once into c, then returns
                // new colorX(in c, x.profile).
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b__a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.b__a;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a__a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.a__a;
                // baseColor and profile are both read from this instance. The result therefore
                // always pairs a color taken from this value with this value's own profile, never
                // with another colorX's profile.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ___a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.___a;
                // The getter has no parameters and no branches, so it has no input of its own to
                // check. Every edge case lies in baseColor's member or in the constructor.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rrr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rrr_;
                // The constructor gets c as an in parameter. C# ref-safety rules stop that
                // reference from outliving the call, so the constructor can use c only while it
                // runs.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX grr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.grr_;
                // Renaming color's grr_ without renaming this property breaks only this line at
                // build time. Renaming this property instead breaks callers of colorX.grr_, so the
                // two names must change together.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX brr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.brr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX arr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.arr_;
                // The property has only a getter, so code cannot assign x.arr_. To get another
                // arrangement, read the matching property.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _rr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._rr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rgr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.ggr_;
                // x.ggr_ gives the same constructor call as writing new colorX(in t, x.profile) at
                // the call site with t set to x.baseColor.ggr_. The property only saves supplying
                // the profile by hand.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bgr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.agr_;
                // A chained read such as x.agr_.rrr_ makes two full trips, and each one reads its
                // own value's baseColor and builds a new colorX. No intermediate color is shared
                // between the steps.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._gr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rbr_;
                // Reading rbr_ through a readonly field or an in parameter of type colorX needs no
                // defensive copy. This is because the struct is declared readonly, so its members
                // cannot mutate it.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.gbr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bbr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bbr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX abr_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.abr_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _br_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._br_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rar_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rar_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gar_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.gar_;
                // As with every property here, gar_ only forwards and wraps. To change what it
                // returns, edit color's gar_, not this body.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bar_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bar_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aar_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.aar_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _ar_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._ar_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_r_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.r_r_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_r_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.g_r_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_r_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.b_r_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_r_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.a_r_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __r_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.__r_;
                // The result of __r_ carries this value's profile into the constructor, even
                // though color's __r_ alone would know nothing about profile.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rrg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rrg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX grg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.grg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX brg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.brg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX arg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.arg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _rg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._rg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rgg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.ggg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bgg_;
                // Reading bgg_ on a colorX stored in an array element or a field reads that
                // storage in place, without copying the whole colorX first.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.agg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._gg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rbg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.gbg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bbg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bbg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX abg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.abg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _bg_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._bg_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rag_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rag_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gag_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.gag_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bag_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bag_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aag_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.aag_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _ag_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._ag_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_g_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.r_g_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_g_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.g_g_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_g_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.b_g_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_g_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.a_g_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __g_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.__g_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rrb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rrb_;
                // Like the others, rrb_ depends only on this value's baseColor and profile, so
                // reading it gives no access to any other state.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX grb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.grb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX brb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.brb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX arb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.arb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _rb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._rb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rgb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.ggb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.bgb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.agb_;
                // Because the getter and the color member share a name, a search for agb_ finds
                // both the forwarding read here and the property declaration.
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor._gb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.rbb_;
                return new colorX(in c, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbb_
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                color c = baseColor.gbb_;
                // The last property in the group follows the same two steps: read color's gbb_,
                // then wrap the result with this value's profile.
                return new colorX(in c, profile);
            }
        }
    }
}
