using System.IO;

namespace BaseX;

public static class DoubleQExtensions
{
	/// <summary>
	/// Writes x, y, z then w as four doubles; ReadDoubleQ reads the same order.
	/// </summary>
	public static void Write(this BinaryWriter bw, in doubleQ q)
	{
		bw.Write(q.x);
		bw.Write(q.y);
		bw.Write(q.z);
		bw.Write(q.w);
	}

	public static doubleQ ReadDoubleQ(this BinaryReader br)
	{
		return new doubleQ(br.ReadDouble(), br.ReadDouble(), br.ReadDouble(), br.ReadDouble());
	}
}
