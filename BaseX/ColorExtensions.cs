using System.IO;

namespace BaseX;

public static class ColorExtensions
{
	/// <summary>
	/// Writes r, g, b then a as four floats; ReadColor reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in color c)
	{
		bw.Write(c.r);
		bw.Write(c.g);
		bw.Write(c.b);
		bw.Write(c.a);
	}

	public static color ReadColor(this BinaryReader br)
	{
		return new color(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
	}
}
