/*
 * A float rectangle kept as corner position plus size, with edge and extent readers and a cast to
 * IntRect.
 */
using BaseX;

namespace CodeX
{
	/// <summary>
	/// A rectangle of float position and size.
	/// </summary>
	public struct Rect
	{
		public float2 position;
		public float2 size;

		public float xmin => position.x;
		public float xmax => position.x + size.x;
		public float width => size.x;
		public float height => size.y;

		public Rect(float x, float y, float width, float height)
		{
			position = new float2(x, y);
			size = new float2(width, height);
		}

		/// <summary>
		/// The cast truncates each component toward zero, so x 2.7 becomes 2 and -1.5 becomes -1.
		/// </summary>
		public static explicit operator IntRect(Rect r) => new IntRect((int)r.position.x, (int)r.position.y, (int)r.size.x, (int)r.size.y);

		public override string ToString() => $"Position: {position}, Size: {size}";
	}
}
