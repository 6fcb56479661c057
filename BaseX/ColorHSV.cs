/*
 * Converts between RGB and hue, saturation and value with the usual six-sector hexcone model,
 * keeping alpha unchanged both ways.
 */
using System;

namespace BaseX;

/// <summary>
/// A color as hue, saturation and value, each in 0..1, with alpha. The hue wraps around, so 1.25
/// is the same hue as 0.25.
/// </summary>
public struct ColorHSV
{
	public float h;
	public float s;
	public float v;
	public float a;

	public ColorHSV(float h, float s, float v, float a = 1f)
	{
		this.h = h;
		this.s = s;
		this.v = v;
		this.a = a;
	}

	public ColorHSV(in color c)
	{
		float max = MathX.Max(c.r, MathX.Max(c.g, c.b));
		float min = MathX.Min(c.r, MathX.Min(c.g, c.b));
		float delta = max - min;
		v = max;
		// A black colour gets a saturation of 0, which avoids dividing by zero.
		s = max > 0f ? delta / max : 0f;
		a = c.a;
		if (delta <= 0f)
			h = 0f;
		else if (max == c.r)
			h = (c.g - c.b) / delta / 6f;
		else if (max == c.g)
			h = ((c.b - c.r) / delta + 2f) / 6f;
		else
			h = ((c.r - c.g) / delta + 4f) / 6f;
		// Magenta (1, 0, 1) takes the red branch, which yields -1/6, so wrapping makes it 5/6.
		if (h < 0f)
			h += 1f;
	}

	public color ToRGB()
	{
		// For 1.25 the fraction is 0.25, which gives sector 1.5, i = 1 and f = 0.5.
		float hue = h - MathF.Floor(h);
		float sector = hue * 6f;
		int i = (int)sector;
		float f = sector - i;
		float p = v * (1f - s);
		float q = v * (1f - s * f);
		float t = v * (1f - s * (1f - f));
		// For a hue just below 0, the fraction can round up to 1, making sector 6; the modulo maps
		// that back to sector 0.
		switch (i % 6)
		{
			case 0: return new color(v, t, p, a);
			case 1: return new color(q, v, p, a);
			case 2: return new color(p, v, t, a);
			case 3: return new color(p, q, v, a);
			case 4: return new color(t, p, v, a);
			default: return new color(v, p, q, a);
		}
	}

	public static implicit operator color(in ColorHSV c) => c.ToRGB();

	public override string ToString() => $"[h: {h}; s: {s}; v: {v}; a: {a}]";
}
