/*
 * Adds colorX swizzle properties whose names all end in the letter a, each one a thin wrapper that
 * forwards to the member of the same name on baseColor. Every getter reads that member into a
 * local, then constructs a new colorX from the local, passed with in, together with this
 * instance's profile unchanged. No getter stores anything or changes this value, since the struct
 * is readonly, and each access builds a fresh colorX. The properties are hidden from debugger
 * variable views and marked as aggressive inlining candidates. Their order follows a counting
 * pattern over the letters r, g, b, a and _, noted where each run of names begins.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
    public readonly partial struct colorX
    {
        /// <summary>
        /// Never hides this property from debugger variable and watch windows, so expanding a
        /// colorX while debugging does not list it; every property in this file carries the same
        /// attribute, which keeps the long list of swizzles out of that view. Names are ordered
        /// like counting: the first letter changes fastest, cycling r, g, b, a, _, then the second
        /// letter, then the third, while the fourth is always a.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_ra
        {
            // AggressiveInlining asks the JIT to inline this getter at its call sites; it is a
            // hint only, so removing it would not change any returned value. The body is short
            // enough that inlining leaves just the read of baseColor and the constructor call.
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Which channel ends up in which place is decided by baseColor's own r_ra member,
                // not here; this getter adds no channel logic, so changes to that mapping belong
                // on that type. The result goes into a local first because an argument passed with
                // an explicit in modifier must be a variable, not a property read.
                var result = baseColor.r_ra;
                // The profile of this instance is passed along as it is, so the new colorX is
                // built with the same profile as its source; the only input that differs between
                // the properties in this file is which baseColor member supplied the first
                // argument.
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second name in the first run: g takes the first place while _ra stays fixed, and the
        /// value comes from baseColor.g_ra under the same profile.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_ra
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.g_ra;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_ra
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.b_ra;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_ra
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.a_ra;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Closes the first run with _ in first place; what _ puts in a channel is settled by
        /// baseColor.__ra, since this getter forwards the name unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __ra
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.__ra;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// After the _ra run the second letter wraps from _ back to r and carries into the third
        /// letter, which steps from r to g, just as a digit rolling over carries in counting. So
        /// this run reads rrga, grga, brga, arga, _rga, and the next four runs also end in ga.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rrga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rrga;
                // A new colorX is constructed on each access; a caller using this swizzle in a
                // loop can keep the returned value instead of reading the property again, because
                // the getter stores nothing between calls.
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX grga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.grga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX brga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.brga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX arga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.arga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// With _ leading, this forwards to baseColor._rga; the underscore is part of the member
        /// name on both types, so renaming one without the other breaks the forward at compile
        /// time.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _rga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._rga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// With the third letter held at g, the second letter advances from r to g; this run
        /// forwards to baseColor.rgga, ggga, bgga, agga and _gga in that order.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rgga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.ggga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bgga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.agga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._gga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter b, third still g; the first letter again runs r, g, b, a, _ across the
        /// five properties that follow.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rbga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gbga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bbga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bbga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX abga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.abga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _bga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._bga;
                // The profile is read from this instance at each access, so two colorX values with
                // the same baseColor but different profiles pass different profiles here.
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter a with third letter g; names such as gaga or baga are only letter patterns
        /// here, each forwarded unchanged to the member of the same name on baseColor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX raga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.raga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gaga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gaga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX baga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.baga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aaga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.aaga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _aga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._aga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Last run ending in ga: the second letter is _, and after __ga the carry moves the third
        /// letter from g to b, starting the rrba run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_ga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Each property is its own getter rather than an indexer, so which channels are
                // chosen is fixed at compile time by the name the caller writes.
                var result = baseColor.r_ga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_ga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.g_ga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_ga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.b_ga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// a in first place and _ in second; the property name and the baseColor member it reads
        /// are spelled identically, which is the one pattern every getter in this file follows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_ga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.a_ga;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __ga
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.__ga;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Third letter now b and the second restarts at r; the runs from here through __ba repeat
        /// the ga block letter for letter, with b in third place instead of g.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rrba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rrba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX grba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.grba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX brba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.brba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX arba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.arba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _rba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._rba;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Although its name lists the letters in plain order, this getter still goes through
        /// baseColor.rgba and constructs a new colorX instead of returning this instance, so it
        /// takes no shortcut and costs the same as any other swizzle here. Code that only needs the
        /// colour as it is can use the instance itself and skip the constructor call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rgba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.ggba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bgba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.agba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._gba;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter b, third letter b; this run covers rbba, gbba, bbba, abba and _bba, each
        /// forwarding under its own name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rbba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gbba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bbba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bbba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX abba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.abba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _bba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._bba;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter a with third letter b; the getters keep the same read-then-wrap shape,
        /// with the profile as the second argument in every constructor call.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX raba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.raba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gaba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gaba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX baba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.baba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aaba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.aaba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _aba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._aba;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Last run ending in ba, with _ in second place; after __ba the third letter carries from
        /// b to a, so every name from rraa on ends in aa.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_ba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.r_ba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_ba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.g_ba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_ba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.b_ba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_ba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.a_ba;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __ba
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.__ba;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Third letter a and second letter back at r; from here through __aa the names repeat the
        /// earlier blocks with a in both of the last two places.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rraa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The local's type is whatever baseColor.rraa returns, inferred by var; the colorX
                // constructor taking it by in must accept that type, and this holds for each
                // swizzle result in the file.
                var result = baseColor.rraa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX graa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.graa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX braa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.braa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX araa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.araa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _raa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._raa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter g, third and fourth letters a; as in every run, only the first letter
        /// changes from one property to the next.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rgaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rgaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ggaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.ggaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bgaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bgaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX agaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.agaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _gaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._gaa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter b in the aa block; baseColor.rbaa through baseColor._baa supply the
        /// values, and this file only attaches the profile.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rbaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rbaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gbaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // Reading a member of baseColor inside a readonly struct is allowed because
                // nothing is assigned; only the constructor call produces a value, and it goes
                // straight back to the caller.
                var result = baseColor.gbaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX bbaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.bbaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX abaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.abaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _baa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._baa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Second letter a, so this run moves toward names made mostly or wholly of a, ending with
        /// aaaa and _aaa.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX raaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.raaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gaaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gaaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX baaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.baaa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// All four letters of the name are a; like every other property, the values come from
        /// baseColor.aaaa and this getter contributes only the profile and the new colorX.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX aaaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.aaaa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX _aaa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor._aaa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Final run of the aa block, with _ in second place; after __aa the third letter wraps
        /// from a to _, which starts the rr_a run.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX r_aa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.r_aa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX g_aa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.g_aa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX b_aa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.b_aa;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX a_aa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.a_aa;
                // Nothing in this getter checks the profile or the swizzle value; whatever
                // baseColor.a_aa returns is wrapped as it is.
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX __aa
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.__aa;
                return new colorX(in result, profile);
            }
        }

        /// <summary>
        /// Third letter _ and second letter back at r; this run covers rr_a, gr_a, br_a and ar_a,
        /// with the first letter cycling as before.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX rr_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.rr_a;
                // Here too the profile is the one stored on this instance, so swizzles ending in
                // _a keep the source profile just as the runs before them do.
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX gr_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.gr_a;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX br_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                var result = baseColor.br_a;
                return new colorX(in result, profile);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public colorX ar_a
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // As in every getter above, the local is passed with in along with the current
                // profile; changing the constructor's parameter list means updating each of these
                // call sites, since none goes through a shared helper.
                var result = baseColor.ar_a;
                return new colorX(in result, profile);
            }
        }
    }
}
