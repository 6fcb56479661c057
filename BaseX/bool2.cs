/*
 * Packs a two-component boolean vector into one immutable byte, with bit 0 for x and bit 1 for y.
 * It offers indexed access, per-component logic, reductions, bracketed text conversion and
 * widening to bool3 and bool4. Every operation reads only the flags byte and returns a new value,
 * so an instance never changes after it is built. The (x, y) constructor turns bools into bits,
 * and Parse, TryParse, the logic operators and both JSON libraries build values through it. The
 * shift operators instead pass an already masked byte to the internal constructor.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System;

namespace BaseX {
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	public readonly partial struct bool2 : IVector<bool>, IEquatable<bool2> {
		public const int DIMENSIONS = 2;
		public const string BASE_TYPENAME = "System.Boolean";

		[JsonIgnore]
		public int Dimensions { get { return DIMENSIONS; } }
		public static bool2 False { get { return new bool2(false, false); } }
		public static bool2 True { get { return new bool2(true, true); } }


		/// <summary>
		/// The shown writers keep flags between 0 and 3. Any, All and None compare the whole byte,
		/// so a higher bit would change their answers without changing x or y.
		/// </summary>
		public readonly byte flags;

		// XY
		public bool x { get { return (flags & 0b000001) != 0; } }
		public bool y { get { return (flags & 0b000010) != 0; } }

		/// <summary>
		/// An index other than 0 or 1 returns false instead of throwing, which differs from
		/// SetComponent; GetBoxedElement passes that false on, boxed.
		/// </summary>
		public bool this[int n] {
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get {
				switch (n) {
					case 0:
						return x;
					case 1:
						return y;
					default:
						return default;
				}
			}
		}

		public bool2 SetComponent(bool value, int index) {
			switch (index) {
				case 0:
					return new bool2(value, y);
				case 1:
					return new bool2(x, value);
				default:
					throw new Exception("Invalid vector element index");
			}
		}

		public object GetBoxedElement(int n) {
			return this[n];
		}

		[JsonIgnore]
		public Type ElementType { get { return typeof(bool); } }


		/// <summary>
		/// Stores the byte without masking, so callers must pass only the low two bits; the shift
		/// operators mask with 0b000011 before calling it.
		/// </summary>
		internal bool2(byte flags) { this.flags = flags; }


		[Newtonsoft.Json.JsonConstructor]
		[JsonConstructor]
		public bool2(bool x = default, bool y = default) {
			flags = 0;
			flags |= (byte)(x ? 0b000001 : 0);
			flags |= (byte)(y ? 0b000010 : 0);
		}
		public bool2(bool2 xy) { this = xy; }



		/// <summary>
		/// Yields text such as "[True; False]". bool.ToString ignores the provider, so the chosen
		/// culture does not change the output.
		/// </summary>
		public override string ToString() { return ToString(CultureInfo.InvariantCulture); }
		public string ToString(IFormatProvider provider) { return "[" + ToStringBase(provider) + "]"; }
		public string ToStringBase(IFormatProvider provider) {
			return x.ToString(provider) + "; " + y.ToString(provider);
		}
		public string ToString(string elementFormat, IFormatProvider provider) { return ToString(provider); }

		public static bool2 Parse(string s) {
			var arr = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			return new bool2(bool.Parse(arr[0]), bool.Parse(arr[1]));
		}
		/// <summary>
		/// Returns false and sets val to False when ExtractElements returns null or when
		/// bool.TryParse rejects either element; if only one element parses, that half is
		/// discarded.
		/// </summary>
		public static bool TryParse(string s, out bool2 val) {
			var arr = PrimitivesUtility.ExtractElements(s, DIMENSIONS);
			if (arr == null) { val = default; return false; }

			bool resX = bool.TryParse(arr[0], out bool valX);
			bool resY = bool.TryParse(arr[1], out bool valY);

			if (resX && resY) { val = new bool2(valX, valY); return true; }
			val = default; return false;
		}



		/******************* vector logic *******************/
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool Any() { return flags != 0; }
		/// <summary>
		/// All needs exactly 0b11, while Any accepts any nonzero byte, so flags 0b01 gives Any
		/// true, All false and None false.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool All() { return flags == 0b000011; }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public bool None() { return flags == 0b000000; }



		/******************** logic operators ********************/
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator !(bool2 v) { return new bool2(!v.x, !v.y); }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator &(in bool2 a, in bool2 b) { return new bool2(a.x & b.x, a.y & b.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 And(ref bool2 a, ref bool2 b) { return new bool2(a.x & b.x, a.y & b.y); }
		/// <summary>
		/// The scalar overloads apply the bool to both components, e.g. (true, false) &amp; false
		/// gives False and (true, false) ^ true gives (false, true).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator &(in bool2 v, bool n) { return new bool2(v.x & n, v.y & n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator &(bool n, in bool2 v) { return new bool2(n & v.x, n & v.y); }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator |(in bool2 a, in bool2 b) { return new bool2(a.x | b.x, a.y | b.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 Or(ref bool2 a, ref bool2 b) { return new bool2(a.x | b.x, a.y | b.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator |(in bool2 v, bool n) { return new bool2(v.x | n, v.y | n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator |(bool n, in bool2 v) { return new bool2(n | v.x, n | v.y); }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ^(in bool2 a, in bool2 b) { return new bool2(a.x ^ b.x, a.y ^ b.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 Xor(ref bool2 a, ref bool2 b) { return new bool2(a.x ^ b.x, a.y ^ b.y); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ^(in bool2 v, bool n) { return new bool2(v.x ^ n, v.y ^ n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator ^(bool n, in bool2 v) { return new bool2(n ^ v.x, n ^ v.y); }


		public override bool Equals(object other) { return other is bool2 && Equals((bool2)other); }
		public bool Equals(bool2 other) { return x == other.x && y == other.y; }
		/// <summary>
		/// bool.GetHashCode gives 1 or 0, so the hash is 0 for False, 1 for (false, true), 397 for
		/// (true, false) and 396 for True.
		/// </summary>
		public override int GetHashCode() { unchecked { return (x.GetHashCode() * 397) ^ y.GetHashCode(); } }

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator == (in bool2 a, in bool2 b) { return a.x == b.x && a.y == b.y; }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool operator != (in bool2 a, in bool2 b) { return a.x != b.x || a.y != b.y; }
		/// <summary>
		/// Comparing with a scalar returns a per-component mask, not a bool: (true, false) == true
		/// gives (true, false), which All or Any can then reduce to one bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator == (bool2 v, bool n) { return new bool2(v.x == n, v.y == n); }
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator != (bool2 v, bool n) { return new bool2(v.x != n, v.y != n); }



		/******************** conversion operators ********************/
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator >> (bool2 v, int n) { return new bool2(unchecked((byte)((v.flags << n) & 0b000011))); }
		/// <summary>
		/// Both shifts move bits of flags in the direction opposite to their symbol: v &gt;&gt; 1
		/// shifts bits left, so x moves into y and (true, false) becomes (false, true), while v
		/// &lt;&lt; 1 moves y into x. The 0b11 mask drops any bit pushed past y, so counts 2
		/// through 31 give False; C# uses only the low five bits of an int shift count, so a count
		/// of 32 acts as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static bool2 operator << (bool2 v, int n) { return new bool2(unchecked((byte)((v.flags >> n) & 0b000011))); }

		/// <summary>
		/// Widening pads the added components with false, e.g. (true, true) becomes (true, true,
		/// false).
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator bool3(in bool2 v) {
			return new bool3(v.x, v.y, false);
		}
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator bool4(in bool2 v) {
			return new bool4(v.x, v.y, false, false);
		}

	}
}
