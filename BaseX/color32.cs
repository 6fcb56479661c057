using System.Globalization;
using System;

namespace BaseX;

/// <summary>
/// A color with one byte a channel, as read from and written to hex codes and 8-bit images.
/// </summary>
public readonly partial struct color32 : IEquatable<color32>
{
	public readonly byte r, g, b, a;

	public color32(byte r, byte g, byte b, byte a = 255)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	/// <summary>
	/// Reads #RGB, #RGBA, #RRGGBB or #RRGGBBAA, the # being optional. A code without alpha gets
	/// defaultAlpha.
	/// </summary>
	public static bool FromHexCode(ReadOnlySpan<char> hex, out color32 color, out bool hasAlpha, byte defaultAlpha = 255)
	{
		color = default;
		hasAlpha = false;
		hex = hex.Trim();
		if (hex.Length > 0 && hex[0] == '#')
			hex = hex.Slice(1);
		bool shortForm = hex.Length == 3 || hex.Length == 4;
		if (!shortForm && hex.Length != 6 && hex.Length != 8)
			return false;
		int step = shortForm ? 1 : 2;
		Span<byte> channels = stackalloc byte[4];
		channels[3] = defaultAlpha;
		for (int i = 0; i * step < hex.Length; i++)
		{
			if (!TryParseHex(hex.Slice(i * step, step), out var value))
				return false;
			channels[i] = shortForm ? (byte)(value * 17) : value;
		}
		hasAlpha = hex.Length == 4 || hex.Length == 8;
		color = new color32(channels[0], channels[1], channels[2], channels[3]);
		return true;
	}

	public static bool FromHexCode(ReadOnlySpan<char> hex, out color32 color, byte defaultAlpha = 255) => FromHexCode(hex, out color, out _, defaultAlpha);

	public static implicit operator color(in color32 c) => new color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);

	public static explicit operator color32(in color c) => new color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));

	private static byte ToByte(float value) => (byte)MathX.Clamp(MathF.Round(value * 255f), 0f, 255f);

	public static bool operator ==(in color32 a, in color32 b) => a.Equals(b);
	public static bool operator !=(in color32 a, in color32 b) => !a.Equals(b);
	public bool Equals(color32 other) => r == other.r && g == other.g && b == other.b && a == other.a;
	public override bool Equals(object obj) => obj is color32 c && Equals(c);
	public override int GetHashCode() => HashCode.Combine(r, g, b, a);
	public override string ToString() => $"[{r}; {g}; {b}; {a}]";

	/// <summary>
	/// Parses one channel given as two hex digits, e.g. "80" gives 128.
	/// </summary>
	public static bool TryParseHex(ReadOnlySpan<char> hex, out byte value)
	{
		return byte.TryParse(hex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out value);
	}
}
