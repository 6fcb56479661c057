using BaseX;

namespace CodeX;

/// <summary>
/// Node of a binary rectangle packing tree: a free leaf splits into the placed rectangle and the
/// rest of its area, and the root can be extended to grow the packed area.
/// </summary>
public class RectPackNode
{
	private RectPackNode _first;

	private RectPackNode _second;

	private bool _occupied;

	public Rect Bounds { get; private set; }

	public RectPackNode(Rect bounds)
	{
		Bounds = bounds;
	}

	/// <summary>
	/// Places a rectangle of the size in a free part of this node; null when it doesn't fit.
	/// </summary>
	public RectPackNode Insert(in float2 size)
	{
		if (_first != null)
		{
			return _first.Insert(in size) ?? _second.Insert(in size);
		}
		if (_occupied || size.x > Bounds.width || size.y > Bounds.height)
		{
			return null;
		}
		if (size.x == Bounds.width && size.y == Bounds.height)
		{
			_occupied = true;
			return this;
		}
		// Splits along the side with more space left, so the remaining free area stays large.
		float dw = Bounds.width - size.x;
		float dh = Bounds.height - size.y;
		float2 p = Bounds.position;
		if (dw > dh)
		{
			_first = new RectPackNode(new Rect(p.x, p.y, size.x, Bounds.height));
			_second = new RectPackNode(new Rect(p.x + size.x, p.y, dw, Bounds.height));
		}
		else
		{
			_first = new RectPackNode(new Rect(p.x, p.y, Bounds.width, size.y));
			_second = new RectPackNode(new Rect(p.x, p.y + size.y, Bounds.width, dh));
		}
		return _first.Insert(in size);
	}

	/// <summary>
	/// Returns a new root that holds this node and a free strip of the given height below it.
	/// </summary>
	public RectPackNode ExtendVertical(float amount)
	{
		RectPackNode root = new RectPackNode(new Rect(Bounds.position.x, Bounds.position.y, Bounds.width, Bounds.height + amount));
		root._first = this;
		root._second = new RectPackNode(new Rect(Bounds.position.x, Bounds.position.y + Bounds.height, Bounds.width, amount));
		return root;
	}

	/// <summary>
	/// Returns a new root that holds this node and a free strip of the given width beside it.
	/// </summary>
	public RectPackNode ExtendHorizontal(float amount)
	{
		RectPackNode root = new RectPackNode(new Rect(Bounds.position.x, Bounds.position.y, Bounds.width + amount, Bounds.height));
		root._first = this;
		root._second = new RectPackNode(new Rect(Bounds.position.x + Bounds.width, Bounds.position.y, amount, Bounds.height));
		return root;
	}
}
