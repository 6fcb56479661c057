/*
 * A readonly four-channel float color value (r, g, b, a) with HSV adjustments, hex-code parsing
 * and formatting, per-channel arithmetic and comparison, string conversion and swizzles. Every
 * member returns a new color, because the struct and its fields are readonly. HSV methods build a
 * ColorHSV from this color, change one component and return it through an implicit conversion back
 * to color. Hex parsing goes through color32 and converts the result back. Text parsing and
 * formatting go through float4 via the implicit conversions defined below.
 */
using System;
using System.Globalization;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace BaseX
{
	public readonly partial struct color : IEquatable<color>
	{
		#region Public Properties
		 
		/// <summary>
		/// Channels are plain floats and the constructors never clamp them, so values above 1 (HDR)
		/// or below 0 are kept and carried through arithmetic.
		/// </summary>
		public readonly float r, g, b, a;

		/// <summary>
		/// The object initializer replaces one HSV component and the ColorHSV is converted back on
		/// return; no clamping or hue wrapping is done here.
		/// </summary>
		public color SetHue(float hue) => new ColorHSV(this) { h = hue };
		public color SetSaturation(float saturation) => new ColorHSV(this) { s = saturation };
		public color SetValue(float value) => new ColorHSV(this) { v = value };

		/// <summary>
		/// The hue offset is added with no wrapping or clamping in this method, unlike
		/// AddSaturation and AddValue.
		/// </summary>
		public color AddHue(float hue)
		{
			ColorHSV c = new ColorHSV(this);
			c.h += hue;
			return c;
		}
		
		/// <summary>
		/// The sum is clamped to [0,1], e.g. saturation 0.8 plus 0.5 gives 1, and 0.3 minus 0.5
		/// gives 0.
		/// </summary>
		public color AddSaturation(float saturation)
		{
			ColorHSV c = new ColorHSV(this);
			c.s = MathX.Clamp01(saturation + c.s);
			return c;
		}
		
		public color AddValue(float value)
		{
			ColorHSV c = new ColorHSV(this);
			c.v = MathX.Clamp01(value + c.v);
			return c;
		}

		/// <summary>
		/// Unlike AddValue, v is not clamped, so it may exceed 1: v 0.9 plus 0.5 gives 1.4.
		/// </summary>
		public color AddValueHDR(float value)
		{
			ColorHSV c = new ColorHSV(this);
			c.v = c.v + value;
			return c;
		}
		
		/// <summary>
		/// None of the Mul* HSV methods clamp, so a factor above 1 can push saturation or value
		/// past 1.
		/// </summary>
		public color MulHue(float hue)
		{
			ColorHSV c = new ColorHSV(this);
			c.h *= hue;
			return c;
		}
		
		public color MulSaturation(float saturation)
		{
			ColorHSV c = new ColorHSV(this);
			c.s *= saturation;
			return c;
		}
		
		public color MulValue(float value)
		{
			ColorHSV c = new ColorHSV(this);
			c.v *= value;
			return c;
		}

		/// <summary>
		/// On a failed parse failColor is returned; its default(color) is all zeros, i.e.
		/// transparent black. This calls the string overload at the out-parameter form, which uses
		/// full alpha.
		/// </summary>
		public static color FromHexCode(string hex, color failColor = default(color))
		{
			if (FromHexCode(hex, out var c))
				return c;
			else return failColor;
		}

		/// <summary>
		/// Goes through the span overload with defaultAlpha 1, so hex without an alpha part yields
		/// opaque colors.
		/// </summary>
		public static color FromHexCode(ReadOnlySpan<char> hex, color failColor = default(color))
		{
			if (FromHexCode(hex, out var c))
				return c;
			else return failColor;
		}

		/// <summary>
		/// Drops hasAlpha and forwards to the overload below.
		/// </summary>
		public static bool FromHexCode(ReadOnlySpan<char> hex, out color color, float defaultAlpha = 1)
			=> FromHexCode(hex, out color, out bool hasAlpha, defaultAlpha);
		/// <summary>
		/// defaultAlpha is scaled to a byte by multiplying by 255, clamping to 0..255 and
		/// truncating in the cast, e.g. 0.5 gives 127.5, stored as 127. Both the result and
		/// hasAlpha come straight from color32.FromHexCode. The output color is assigned from c
		/// whether or not parsing succeeded.
		/// </summary>
		public static bool FromHexCode(ReadOnlySpan<char> hex, out color color, out bool hasAlpha, float defaultAlpha = 1)
		{
			bool succ = color32.FromHexCode(hex, out var c, out hasAlpha, (byte)MathX.Clamp(defaultAlpha * 255, 0, 255));
			color = c;
			return succ;
		}
		/// <summary>
		/// The string form fixes the default alpha at 255 and reports no hasAlpha.
		/// </summary>
		public static bool FromHexCode(string hex, out color color)
		{
			bool succ = color32.FromHexCode(hex, out color32 c, (byte)255);
			color = c;
			return succ;
		}
		/// <summary>
		/// Complements RGB as 1 - x and keeps alpha, e.g. (0.2, 0.5, 1, 0.3) becomes (0.8, 0.5, 0,
		/// 0.3); HDR channels above 1 become negative.
		/// </summary>
		public color Inverted
		{
			get { return new color(1 - r, 1 - g, 1 - b, a); }
		}
		/// <summary>
		/// Weighted RGB sum with the Rec. 709 luma coefficients, which add to 1, so white gives 1
		/// and black 0. Alpha is ignored and the stored values are used as they are, with no
		/// linearization.
		/// </summary>
		public float Luminance
		{
			get { return 0.2126f * r + 0.7152f * g + 0.0722f * b; }
		}
		#endregion Public Properties

		#region Constructors
		
		/// <summary>
		/// Sets r, g and b to the same value; the gray and white presets below are built with it.
		/// </summary>
		public color(float grayscale, float a = 1)
		{
			this.r = grayscale;
			this.g = grayscale;
			this.b = grayscale;
			this.a = a;
		}

		public color(float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public color(in float3 rgb, float a = 1)
		{
			this.r = rgb.x;
			this.g = rgb.y;
			this.b = rgb.z;
			this.a = a;
		}

		public color(in float4 rgba)
		{
			this.r = rgba.x;
			this.g = rgba.y;
			this.b = rgba.z;
			this.a = rgba.w;
		}

		public color(float r, in float2 gb, float a = 1)
		{
			this.r = r;
			this.g = gb.x;
			this.b = gb.y;
			this.a = a;
		}

		public color(in float2 rg, float b, float a = 1)
		{
			this.r = rg.x;
			this.g = rg.y;
			this.b = b;
			this.a = a;
		}

		public color(in float2 rg, in float2 ba)
		{
			this.r = rg.x;
			this.g = rg.y;
			this.b = ba.x;
			this.a = ba.y;
		}

		public color(float r, in float3 gba)
		{
			this.r = r;
			this.g = gba.x;
			this.b = gba.y;
			this.a = gba.z;
		}

		#endregion Constructors

		#region Indexers

		/// <summary>
		/// Index 0..3 maps to r, g, b, a; any other value throws IndexOutOfRangeException.
		/// </summary>
		public float this[int index]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (index)
				{
				case 0:
					return this.r;
				case 1:
					return this.g;
				case 2:
					return this.b;
				case 3:
					return this.a;
				default:
					throw new IndexOutOfRangeException("Invalid color channel index!");
				}
			}
		}

		/// <summary>
		/// Any ColorChannel value other than R, G, B or A throws, with the same message as the int
		/// indexer.
		/// </summary>
		public float this[ColorChannel channel]
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				switch (channel)
				{
				case ColorChannel.R:
					return this.r;
				case ColorChannel.G:
					return this.g;
				case ColorChannel.B:
					return this.b;
				case ColorChannel.A:
					return this.a;
				default:
					throw new IndexOutOfRangeException("Invalid color channel index!");
				}
			}
		}

		#endregion

		#region Static Properties
		/// <summary>
		/// Each preset is a new value built on every access. Clear is the only one with alpha 0 and
		/// equals default(color).
		/// </summary>
		public static color Clear => new color(0, 0, 0, 0);
		public static color White => new color(1);
		public static color LightGray => new color(0.75f);
		public static color Gray => new color(0.5f);
		public static color DarkGray => new color(0.25f);
		public static color Black => new color(0);

		public static color Red => new color(1, 0, 0, 1);
		public static color Green => new color(0, 1, 0, 1);
		public static color Blue => new color(0, 0, 1, 1);
		public static color Yellow => new color(1, 1, 0, 1);
		public static color Cyan => new color(0, 1, 1, 1);
		public static color Magenta => new color(1, 0, 1, 1);
		public static color Orange => new color(1, 0.5f, 0, 1);
		public static color Purple => new color(0.5f, 0, 1, 1);
		public static color Lime => new color(0.75f, 1, 0, 1);
		public static color Pink => new color(1, 0, 0.5f, 1);
		public static color Brown => new color(0.25f, 0, 0, 1);
		#endregion Static Properties


		#region Operators
		/// <summary>
		/// Exact float equality on all four channels, so a color with a NaN channel is not equal to
		/// itself.
		/// </summary>
		public static bool operator ==(in color a, in color b)
		{
			return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a;
		}

		/// <summary>
		/// Returns true if any channel differs, so it is always the opposite of ==, NaN included.
		/// </summary>
		public static bool operator !=(in color a, in color b)
		{
			return a.r != b.r || a.g != b.g || a.b != b.b || a.a != b.a;
		}

		/// <summary>
		/// The ordering operators compare channel by channel and return a bool4 of four results,
		/// not a single bool.
		/// </summary>
		public static bool4 operator >(in color a, in color b)
		{
			return new bool4(a.r > b.r, a.g > b.g, a.b > b.b, a.a > b.a);
		}

		public static bool4 operator <(in color a, in color b)
		{
			return new bool4(a.r < b.r, a.g < b.g, a.b < b.b, a.a < b.a);
		}

		public static bool4 operator >=(in color a, in color b)
		{
			return new bool4(a.r >= b.r, a.g >= b.g, a.b >= b.b, a.a >= b.a);
		}

		public static bool4 operator <=(in color a, in color b)
		{
			return new bool4(a.r <= b.r, a.g <= b.g, a.b <= b.b, a.a <= b.a);
		}

		
		/// <summary>
		/// Only boxed color values can be equal; any other type, null included, gives false.
		/// </summary>
		public override bool Equals(object other) => other is color && this.Equals((color)other);
		/// <summary>
		/// Folds the channel hashes in r, g, b, a order by multiplying the running value by
		/// -1521134295 and adding the next hash. Colors that differ only in channel order therefore
		/// usually hash differently.
		/// </summary>
		public override int GetHashCode() => (((unchecked(-490236692 * -1521134295) + this.r.GetHashCode()) * -1521134295 + this.g.GetHashCode()) * -1521134295 + this.b.GetHashCode()) * -1521134295 + this.a.GetHashCode();
		#endregion Operators

		#region Operations
		/// <summary>
		/// Negates alpha as well as RGB.
		/// </summary>
		public static color operator -(in color a) => new color(-a.r, -a.g, -a.b, -a.a);
		
		/// <summary>
		/// The scalar operators apply to all four channels, alpha included: (0.5, 0.5, 0.5, 1) +
		/// 0.2 gives alpha 1.2.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator +(in color a, float n) => new color(a.r + n, a.g + n, a.b + n, a.a + n);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator -(in color a, float n) => new color(a.r - n, a.g - n, a.b - n, a.a - n);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator +(float n, in color b) => new color(b.r + n, b.g + n, b.b + n, b.a + n);
		
		/// <summary>
		/// Operand order is kept: each channel becomes n minus that channel, so 1 - c complements
		/// alpha too, unlike Inverted.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator -(float n, in color b) => new color(n - b.r, n - b.g, n - b.b, n - b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator *(in color a, float n) => new color(a.r * n, a.g * n, a.b * n, a.a * n);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator /(in color a, float n) => new color(a.r / n, a.g / n, a.b / n, a.a / n);
		
		/// <summary>
		/// Float remainder takes the sign of the channel value, e.g. -0.3 % 0.2 gives -0.1.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator %(in color a, float n) => new color(a.r % n, a.g % n, a.b % n, a.a % n);
		
		/// <summary>
		/// Divides n by each channel; a zero channel gives infinity or NaN under IEEE float rules
		/// rather than an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator /(float n, in color b) => new color(n / b.r, n / b.g, n / b.b, n / b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator %(float n, in color b) => new color(n % b.r, n % b.g, n % b.b, n % b.a);
		
		/// <summary>
		/// The color-with-color operators work channel by channel, alpha paired with alpha.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator +(in color a, in color b) => new color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator -(in color a, in color b) => new color(a.r - b.r, a.g - b.g, a.b - b.b, a.a - b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator *(in color a, in color b) => new color(a.r * b.r, a.g * b.g, a.b * b.b, a.a * b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator /(in color a, in color b) => new color(a.r / b.r, a.g / b.g, a.b / b.b, a.a / b.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static color operator %(in color a, in color b) => new color(a.r % b.r, a.g % b.g, a.b % b.b, a.a % b.a);
		#endregion Operations

		#region Implicit Conversions
		/// <summary>
		/// These two conversions let float4 handle parsing and formatting and let float4 results be
		/// returned as colors.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator float4(in color c) => new float4(c.r, c.g, c.b, c.a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public static implicit operator color(in float4 v) => new color(v.x, v.y, v.z, v.w);
		#endregion Implicit Conversions

		#region String conversions
		/// <summary>
		/// ExtractElements is asked for four parts, mapped in order to r, g, b, a. float.Parse
		/// throws on a malformed element, and without a provider it uses the current culture.
		/// </summary>
		public static color Parse(string s) { var p = PrimitivesUtility.ExtractElements(s, 4); return new color(float.Parse(p[0]), float.Parse(p[1]), float.Parse(p[2]), float.Parse(p[3])); }
		public static color Parse(string s, IFormatProvider provider) { var p = PrimitivesUtility.ExtractElements(s, 4); return new color(float.Parse(p[0], provider), float.Parse(p[1], provider), float.Parse(p[2], provider), float.Parse(p[3], provider)); }
		public static color Parse(string s, NumberStyles style) { var p = PrimitivesUtility.ExtractElements(s, 4); return new color(float.Parse(p[0], style), float.Parse(p[1], style), float.Parse(p[2], style), float.Parse(p[3], style)); }
		public static color Parse(string s, NumberStyles style, IFormatProvider provider) { var p = PrimitivesUtility.ExtractElements(s, 4); return new color(float.Parse(p[0], style, provider), float.Parse(p[1], style, provider), float.Parse(p[2], style, provider), float.Parse(p[3], style, provider)); }
		/// <summary>
		/// Delegates to float4.TryParse; val is assigned from whatever float4 produced, even when
		/// the result is false.
		/// </summary>
		public static bool TryParse(string s, out color val) { float4 v; var r = float4.TryParse(s, out v); val = v; return r; }
		public static bool TryParse(string s, NumberStyles style, IFormatProvider provider, out color val) { float4 v; var r = float4.TryParse(s, style, provider, out v); val = v; return r; }
		/// <summary>
		/// Formatting is delegated entirely to float4 after the implicit conversion.
		/// </summary>
		public override string ToString() { float4 v = this; return v.ToString(); }
		public string ToString(IFormatProvider provider) { float4 v = this; return v.ToString(provider); }
		public string ToStringBase(IFormatProvider provider) { float4 v = this; return v.ToStringBase(provider); }
		public string ToString(string elementFormat) { float4 v = this; return v.ToString(elementFormat); }
		public string ToStringBase(string elementFormat) { float4 v = this; return v.ToStringBase(elementFormat); }
		public string ToString(string elementFormat, IFormatProvider provider) { float4 v = this; return v.ToString(elementFormat, provider); }
		public string ToStringBase(string elementFormat, IFormatProvider provider) { float4 v = this; return v.ToStringBase(elementFormat, provider); }
		/// <summary>
		/// Each channel is multiplied by 255, truncated toward zero, clamped to 0..255 and written
		/// as two uppercase hex digits, e.g. 0.5 gives 127.5, then 127, "7F"; 1.2 gives "FF";
		/// negatives give "00". Alpha is appended only when requested.
		/// </summary>
		public string ToHexString(bool alpha = false, string prefix = "#")
		{
			byte rh = (byte)MathX.Clamp((int)(r * 255), 0, 255);
			byte gh = (byte)MathX.Clamp((int)(g * 255), 0, 255);
			byte bh = (byte)MathX.Clamp((int)(b * 255), 0, 255);
			byte ah = (byte)MathX.Clamp((int)(a * 255), 0, 255);
			return prefix + rh.ToString("X2") + gh.ToString("X2") + bh.ToString("X2") + (alpha ? ah.ToString("X2") : "");
		}

		/// <summary>
		/// One hex digit per channel: multiply by 16, truncate, clamp to 0..15. 1.0 gives 16,
		/// clamped to 15, "F"; 0.5 gives "8"; 0.06 gives 0.96, truncated to "0".
		/// </summary>
		public string ToShortHexString(bool alpha = false, string prefix = "#")
		{
			byte rh = (byte)MathX.Clamp((int)(r * 16), 0, 15);
			byte gh = (byte)MathX.Clamp((int)(g * 16), 0, 15);
			byte bh = (byte)MathX.Clamp((int)(b * 16), 0, 15);
			byte ah = (byte)MathX.Clamp((int)(a * 16), 0, 15);
			return prefix + rh.ToString("X1") + gh.ToString("X1") + bh.ToString("X1") + (alpha ? ah.ToString("X1") : "");
		}

		#endregion String conversions

		#region Swizzles
		/// <summary>
		/// Channels whose mask flag is false become 0, since new color() is all zeros.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color Mask(bool4 mask) => Mask(mask, new color());
		
		/// <summary>
		/// Mask components x, y, z, w select r, g, b, a; a false flag takes that channel from
		/// masked.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color Mask(bool4 mask, in color masked) => new color(mask.x ? this.r : masked.r, mask.y ? this.g : masked.g, mask.z ? this.b : masked.b, mask.w ? this.a : masked.a);
		
		/// <summary>
		/// The float-and-float3 constructor puts the gba triple into g, b and a, so only r changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color SetR(float r) => new color(r, this.gba);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color SetG(float g) => new color(this.r, g, b, a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color SetB(float b) => new color(this.rg, b, a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color SetA(float a) => new color(this.rgb, a);
		
		/// <summary>
		/// The Multiply* methods scale one channel with no clamping.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MultiplyR(float r) => new color(this.r * r, this.gba);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MultiplyG(float g) => new color(this.r, this.g * g, b, a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MultiplyB(float b) => new color(this.rg, this.b * b, a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MultiplyA(float a) => new color(this.rgb, this.a * a);
		
		/// <summary>
		/// MulR, MulG and MulB forward unchanged to the unclamped Multiply* methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MulR(float r) => MultiplyR(r);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MulG(float g) => MultiplyG(g);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MulB(float b) => MultiplyB(b);
		
		/// <summary>
		/// Unlike MultiplyA, the product is clamped to [0,1]: alpha 0.8 times 2 gives 1, not 1.6.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MulA(float a) => new color(this.rgb, MathX.Clamp01(this.a * a));
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color MulRGB(float m) => MultiplyRGB(m);
		/// <summary>
		/// The Add* channel methods add without clamping and use the same arithmetic as the _HDR
		/// variants below.
		/// </summary>
		public color AddR(float r) => new color(this.r + r, this.gba);
		public color AddG(float g) => new color(r, this.g + g, b, a);
		public color AddB(float b) => new color(this.rg, this.b + b, a);
		public color AddA(float a) => new color(this.rgb, this.a + a);
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color AddR_HDR(float r) => new color(this.r + r, this.gba);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color AddG_HDR(float g) => new color(this.r, this.g + g, b, a);
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		public color AddB_HDR(float b) => new color(this.rg, this.b + b, a);
		
		/// <summary>
		/// Swizzle letters name the source channel for each output position r, g, b, a, and an
		/// underscore gives 0. Example: bgrr of (0.1, 0.2, 0.3, 0.4) gives (0.3, 0.2, 0.1, 0.1).
		/// They are hidden from the debugger so watch windows do not list every combination.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rrrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.r, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color grrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.r, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color brrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.r, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color arrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.r, this.r, this.r); }
		
		/// <summary>
		/// The leading underscore puts 0 in the red position, while the other three positions copy
		/// r.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _rrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, this.r, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rgrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.g, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color ggrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.g, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color bgrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.g, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color agrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.g, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _grr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, this.g, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rbrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.b, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gbrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.b, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color bbrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.b, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color abrr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.b, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _brr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, this.b, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rarr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.a, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color garr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.a, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color barr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.a, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color aarr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.a, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _arr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, this.a, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color r_rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, 0f, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color g_rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, 0f, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color b_rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, 0f, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color a_rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, 0f, this.r, this.r); }
		
		/// <summary>
		/// Both leading positions are 0 and the last two copy r: (0.1, 0.2, 0.3, 0.4) gives (0, 0,
		/// 0.1, 0.1).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color __rr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, 0f, this.r, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rrgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.r, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color grgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.r, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color brgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.r, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color argr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.r, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color _rgr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(0f, this.r, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color rggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.r, this.g, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color gggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.g, this.g, this.g, this.r); }
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color bggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.b, this.g, this.g, this.r); }
		
		/// <summary>
		/// Output order is a, g, g, r; alpha moves into the red position and red into alpha.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public color aggr { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => new color(this.a, this.g, this.g, this.r); }
		#endregion Swizzles
		
	}
}
