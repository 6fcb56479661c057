/*
 * Converts an IntRect to and from a DataTreeDictionary keyed X, Y, Width and Height, and to and
 * from a binary stream holding x, y, width and height in that order.
 */
using System.Buffers;
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Numerics;
using System.Runtime.CompilerServices;

namespace BaseX;

public static class IntRectExtensions
{
	public static DataTreeDictionary Save(this IntRect v)
	{
		var root = new DataTreeDictionary();

		root.Add("X", v.x);
		root.Add("Y", v.y);
		root.Add("Width", v.width);
		root.Add("Height", v.height);

		return root;
	}

	public static IntRect LoadIntRect(this DataTreeNode node)
	{
		// The cast throws InvalidCastException if the node is not a DataTreeDictionary.
		var dict = (DataTreeDictionary)node;
		var v = new IntRect(LoadSaveHelper.LoadInt(dict["X"]), LoadSaveHelper.LoadInt(dict["Y"]), LoadSaveHelper.LoadInt(dict["Width"]), LoadSaveHelper.LoadInt(dict["Height"]));
		return v;
	}

	public static void Write(this BinaryWriter wr, IntRect IntRect)
	{
		wr.Write(IntRect.x);
		wr.Write(IntRect.y);
		wr.Write(IntRect.width);
		wr.Write(IntRect.height);
	}

	public static IntRect ReadIntRect(this System.IO.BinaryReader rd)
	{
		// C# evaluates arguments left to right, so the four reads fill x, y, width and height in
		// the same order Write wrote them.
		return new IntRect(rd.ReadInt32(), rd.ReadInt32(), rd.ReadInt32(), rd.ReadInt32());
	}
}
