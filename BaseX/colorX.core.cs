using System;

namespace BaseX;

/// <summary>
/// A color together with the profile its channels are stored in, read in linear form through
/// LinearColor.
/// </summary>
[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public readonly partial struct colorX
{
	[Newtonsoft.Json.JsonProperty]
	public readonly color baseColor;
	[Newtonsoft.Json.JsonProperty]
	public readonly ColorProfile profile;

	[Newtonsoft.Json.JsonConstructor]
	public colorX(in color baseColor, ColorProfile profile)
	{
		this.baseColor = baseColor;
		this.profile = profile;
	}

	public colorX(float r, float g, float b, float a, ColorProfile profile) : this(new color(r, g, b, a), profile) { }

	public colorX(in float4 rgba, ColorProfile profile) : this(new color(rgba), profile) { }

	/// <summary>
	/// The channels converted to the linear profile.
	/// </summary>
	public color LinearColor => ToLinear(baseColor, profile);

	public static color ToLinear(in color c, ColorProfile profile)
	{
		switch (profile)
		{
			case ColorProfile.sRGB: return new color(SRGBToLinear(c.r), SRGBToLinear(c.g), SRGBToLinear(c.b), c.a);
			case ColorProfile.sRGBAlpha: return new color(SRGBToLinear(c.r), SRGBToLinear(c.g), SRGBToLinear(c.b), SRGBToLinear(c.a));
			default: return c;
		}
	}

	/// <summary>
	/// The sRGB transfer curve, applied to the magnitude so negative (HDR) values stay symmetric.
	/// </summary>
	public static float SRGBToLinear(float value)
	{
		float v = MathF.Abs(value);
		v = v <= 0.04045f ? v / 12.92f : MathF.Pow((v + 0.055f) / 1.055f, 2.4f);
		return MathF.CopySign(v, value);
	}

	public static bool operator ==(in colorX a, in colorX b) => a.profile == b.profile && a.baseColor == b.baseColor;
	public static bool operator !=(in colorX a, in colorX b) => !(a == b);
	public bool Equals(colorX other) => this == other;
	public override bool Equals(object obj) => obj is colorX c && Equals(c);
	public override int GetHashCode() => HashCode.Combine(baseColor, profile);
	public override string ToString() => baseColor.ToString() + " " + profile;
}
