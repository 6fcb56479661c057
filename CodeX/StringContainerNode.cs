/*
 * Base for tag nodes that own an ordered list of children. Enumerating a container yields every
 * glyph segment beneath it, depth-first in document order; nested containers are flattened and
 * other node kinds are skipped. The parser uses Clone, IsValidNestedNode and AllowOutOfOrderSplit
 * when it opens and reopens tags.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BaseX;
using CodeX;

namespace CodeX
{
	public abstract class StringContainerNode : StringNode, IEnumerable<StringRenderGlyphSegmentNode>
	{
		public readonly List<StringNode> Nodes = new List<StringNode>();

		public virtual bool AllowOutOfOrderSplit => true;

		public StringContainerNode() { }

		/// <summary>
		/// Children inherit the parent's Root, so parent must not be null.
		/// </summary>
		public StringContainerNode(int startIndex, StringContainerNode parent)
			: this(startIndex, parent, parent.Root) { }

		public StringContainerNode(int startIndex, StringContainerNode parent, StringRenderTree root)
			: base(startIndex, parent, root) { }

		public virtual bool IsValidNestedNode(StringContainerNode node) => true;

		public abstract StringContainerNode Clone(int startIndex, StringContainerNode parent);

		public override void GetRawString(StringBuilder stringBuilder)
		{
			foreach (StringNode node in Nodes)
			{
				node.GetRawString(stringBuilder);
			}
		}

		public IEnumerator<StringRenderGlyphSegmentNode> GetEnumerator()
		{
			foreach (StringNode node in this.Nodes)
			{
				switch (node)
				{
					case StringRenderGlyphSegmentNode segment:
						yield return segment;
						break;

					case StringContainerNode container:
						foreach (StringRenderGlyphSegmentNode child in container)
						{
							yield return child;
						}
						break;
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
