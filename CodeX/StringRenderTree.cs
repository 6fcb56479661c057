/*
 * Root of the string's node tree: it owns the source text, the layout settings and the font sets,
 * and builds the tree from markup tags. The constructor either parses tags into nested containers
 * with plain-text segment nodes between them, or wraps the whole string in one segment. ShapeText
 * then walks the glyph segments in document order, carrying kerning and advance state across them
 * and appending to one shared glyph buffer through AppendGlyph. Layout or ComputeLines follow
 * shaping, and the sizing and measuring helpers read the shaped glyphs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BaseX;
using CodeX;

namespace CodeX
{
	public partial class StringRenderTree : StringContainerNode
	{
		public const int MAX_AUTO_SIZE_ITERATIONS = 12;
		/// <summary>
		/// Parse hands GetTag at most this many characters from a '&lt;', so a tag whose closing
		/// '&gt;' lies further away stays as literal text.
		/// </summary>
		public const int MAX_TAG_LENGTH = 128;

		public readonly string String;

		/// <summary>
		/// Tab width measured in advances of glyph 0; see ShapeText.
		/// </summary>
		public float TabSpaces = 8.0f;

		public float Size = 16.0f;

		public float AutoSizeRatio = 1.0f;

		/// <summary>
		/// E.g. Size 16 with AutoSizeRatio 0.5 gives 8.
		/// </summary>
		public float ActualSize => Size * AutoSizeRatio;

		public float LineHeight = 1.0f;

		public color Color = color.White;

		public TextHorizontalAlignment HorizontalAlignment;

		public TextVerticalAlignment VerticalAlignment;

		public AlignmentMode AlignmentMode;

		public float JustificationThreshold = 1.5f;

		public bool Bounded = false;

		public float2 BoundsSize = float2.One;

		public Alignment BoundsAlignment;

		/// <summary>
		/// Index 0 is MainFontSet, and font tag indices refer to positions in this list.
		/// </summary>
		private readonly List<FontSet> _fontSets;

		public float LastLayoutWidth { get; private set; }
		public float LastLayoutHeight { get; private set; }

		/// <summary>
		/// '\n' is already whitespace, but U+200B, the zero-width space, is not whitespace to
		/// char.IsWhiteSpace and needs its own check.
		/// </summary>
		public static bool AllowsLineBreak(char ch)
		{
			if (ch == '\n') return true;
			if (char.IsWhiteSpace(ch)) return true;
			if (ch == '\u200B') return true;

			return false;
		}

		/// <summary>
		/// Shrinks the text so the widest word fits the bounds, then reshapes at the new size; e.g.
		/// a bounds width of 100 and a widest word of 200 halve AutoSizeRatio. The ratio is
		/// multiplied, so repeated calls compound, and the width is measured from the current
		/// shaping.
		/// </summary>
		public void HorizontalAutoSize()
		{
			float maxWordWidth = this.ComputeMaxWordWidth();
			if (this.BoundsSize.x < maxWordWidth)
			{
				this.AutoSizeRatio *= this.BoundsSize.x / maxWordWidth;
				this.ShapeText();
			}
		}

		public void ComputeLines()
		{
			GenerateLines();
			ComputeLineData();
		}

		/// <summary>
		/// Same as ComputeLines, plus stacking the lines vertically and then aligning them, in that
		/// order.
		/// </summary>
		public void Layout()
		{
			GenerateLines();
			ComputeLineData();
			LayOutLines();
			PerformHorizontalAlignment();
			PerformVerticalAlignment();
		}

		/// <summary>
		/// Allows an overshoot of a thousandth of ActualSize, e.g. 0.016 at size 16, so a glyph
		/// ending right on the edge is not counted as outside.
		/// </summary>
		private bool ExceedsHorizontalBounds(ref RenderGlyph glyph)
		{
			float epsilon = ActualSize * 1E-3f;
			if (glyph.rect.xmax - this.BoundsSize.x > epsilon)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// The first line sits at y = 0, and each later line is offset by its own height times its
		/// multiplier; e.g. a second line of height 20 with multiplier 1.5 lands at y = 30.
		/// </summary>
		private void LayOutLines()
		{
			if (LineCount == 0) return;

			float yPos = 0.0f;
			for (int i = 0; i < LineCount; i++)
			{
				StringLine line = _lines[i];
				if (i > 0)
				{
					yPos += line.LineHeight * line.LineHeightMultiplier;
				}
				line.Position = new float2(0.0f, yPos);
			}
		}

		/// <summary>
		/// A word is a run of glyphs between break characters inside one segment, measured from its
		/// first glyph's left edge to its last glyph's right edge. Runs are flushed at every
		/// segment end, so a word split across segments counts as separate pieces. A segment
		/// without characters, or with line breaking disabled, forms a single run.
		/// </summary>
		public float ComputeMaxWordWidth()
		{
			float maxWordWidth = 0f;
			foreach (StringRenderGlyphSegmentNode segment in this)
			{
				var startGlyph = (int?)null;
				var endGlyph = (int?)null;
				bool disableLineBreaking = segment.DisableLineBreaking();
				for (int i = 0; i < segment.GlyphSegmentLength; i++)
				{
					RenderGlyph renderGlyph = segment.GetRenderGlyph(i);
					if (
						segment.HasCharacters
						&& !disableLineBreaking
						&& AllowsLineBreak(segment.GetCharacter(renderGlyph.stringIndex))
					)
					{
						UpdateMaxWordWidth(segment, ref maxWordWidth, startGlyph, endGlyph);
						startGlyph = null;
						endGlyph = null;
					}
					else
					{
						if (!startGlyph.HasValue)
						{
							startGlyph = i;
						}
						endGlyph = i;
					}
				}
				this.UpdateMaxWordWidth(segment, ref maxWordWidth, startGlyph, endGlyph);
			}
			return maxWordWidth;
		}

		/// <summary>
		/// Runs line generation with a callback that keeps the largest right edge of any glyph plus
		/// its line offset.
		/// </summary>
		public float ComputeMaxLineWidth()
		{
			float maxLineWidth = 0f;

			void PositionGlyph(ref RenderGlyph glyph, in float2 offset, int lineIndex)
			{
				float maxX = glyph.rect.position.x + glyph.rect.width + offset.x;
				maxLineWidth = MathX.Max(maxX, maxLineWidth);
			}

			GenerateLines(PositionGlyph);

			return maxLineWidth;
		}

		private void UpdateMaxWordWidth(
			StringRenderGlyphSegmentNode segment,
			ref float maxLength,
			int? startGlyph,
			int? endGlyph
		)
		{
			// A null start means the run was empty, e.g. two break characters in a row.
			if (!startGlyph.HasValue || !endGlyph.HasValue) return;
			float xmin = segment.GetRenderGlyph(startGlyph.Value).rect.xmin;
			float length = segment.GetRenderGlyph(endGlyph.Value).rect.xmax - xmin;
			if (length > maxLength)
			{
				maxLength = length;
			}
		}

		/// <summary>
		/// Needs at least one line, since the first and last lines are read directly.
		/// </summary>
		public float ComputeTotalLineHeight(AlignmentMode alignmentMode)
		{
			ComputeTopAndBottom(alignmentMode, out float top, out float bottom);
			return bottom - top;
		}

		private void ComputeTopAndBottom(AlignmentMode alignmentMode, out float top, out float bottom)
		{
			StringLine firstLine = _lines[0];
			StringLine lastLine = _lines[LineCount - 1];
			top = firstLine.Position.y;
			bottom = lastLine.Position.y;
			switch (alignmentMode)
			{
				// Geometric spans from the first line's ascender to the last line's descender. If
				// the first line has neither, three quarters of its scaled height is used instead;
				// e.g. height 16 at multiplier 1 moves top by -12.
				case AlignmentMode.Geometric:
					if (MathX.Approximately(firstLine.Ascender, 0.0f) && MathX.Approximately(firstLine.Descender, 0.0f))
					{
						top += -firstLine.LineHeight * firstLine.LineHeightMultiplier * 3.0f / 4.0f;
					}
					else
					{
						top += firstLine.Ascender;
					}
					bottom += lastLine.Descender;
					break;
				// LineBased moves top by one full scaled line height and leaves bottom at the last
				// line's position; any other mode keeps the raw positions.
				case AlignmentMode.LineBased:
					top += -firstLine.LineHeight * firstLine.LineHeightMultiplier;
					break;
			}
		}

		public override string ToString()
		{
			// String binds to System.String here despite the field of the same name, because that
			// field's type is string.
			return String.Format(
				"RenderTree {0} - \"{1}\"",
				this.GetHashCode(),
				String
			);
		}

		/// <summary>
		/// Glyph buffer shared by the whole tree and filled by AppendGlyph; only the first
		/// _glyphLayoutLength entries are valid.
		/// </summary>
		private List<StringLine> _lines;
		private int _glyphLayoutLength;
		private RenderGlyph[] _glyphLayout;

		/// <summary>
		/// Resets every segment and the buffer length; the array itself is kept for reuse.
		/// </summary>
		public void ClearShaping()
		{
			foreach (StringRenderGlyphSegmentNode segment in this)
			{
				segment.ClearRenderGlyphs();
			}
			_glyphLayoutLength = 0;
			_isShaped = false;
		}

		private bool _isShaped;

		public static readonly GlyphMetrics EMPTY_GLYPH
			= new GlyphMetrics(0, 0f, 0f, 0f, 0f, 0f, 0f, 0f, 0f);

		public static readonly GlyphMetrics TINY_GLYPH
			= new GlyphMetrics(0, 0.0001f, 0.0001f, 0.0001f, 0f, 0f, 0.0001f, 0f, 0f);

		/// <summary>
		/// Fallback when no font has metrics for glyph 0, so tabs still get a unit advance.
		/// </summary>
		public static readonly GlyphMetrics UNIT_GLYPH
			= new GlyphMetrics(0, 1f, 1f, 1f, 0f, 0f, 1f, 0f, 0f);

		/// <summary>
		/// Tab length and its reciprocal, both set by ShapeText; e.g. an advance of 0.5, ActualSize
		/// 16 and TabSpaces 8 give 64 and 1/64.
		/// </summary>
		internal float _tabLength;
		internal float _invTabLength;

		public void ShapeText(bool kerning = true)
		{
			if (_fontSets == null || _fontSets.Count == 0)
			{
				throw new InvalidOperationException("The string render tree needs at least one font to perform shaping");
			}

			// Reshaping clears the previous glyphs first, since AppendGlyph only appends.
			if (_isShaped)
				ClearShaping();

			_isShaped = true;
			_glyphLayoutLength = 0;

			// The first font, in font set order, that has metrics for glyph 0 defines the unit
			// used for tabs.
			GlyphMetrics unitGlyph = null;
			for (int i = 0; i < (_fontSets?.Count ?? 0); i++)
			{
				foreach (FontX font in _fontSets[i].Fonts)
				{
					unitGlyph = font.GetGlyphMetrics(0u);
					if (unitGlyph != null)
						break;
				}
				if (unitGlyph != null)
					break;
			}

			if (unitGlyph == null)
				unitGlyph = UNIT_GLYPH;

			float tabLength = unitGlyph.horizontalAdvance * Root.ActualSize * TabSpaces;
			_tabLength = tabLength;
			_invTabLength = 1.0f / _tabLength;

			// The previous character, font and pen offset carry from one segment to the next, so
			// kerning and advances continue across tag boundaries.
			uint? prevCharacter = null;
			FontX prevFont = null;
			float runningOffset = 0f;

			// The filter lists are borrowed once, reused by every segment, then returned.
			List<ICharacterFilter> charFilters = Pool.BorrowList<ICharacterFilter>();
			List<ISizeFilter> sizeFilters = Pool.BorrowList<ISizeFilter>();
			foreach (StringRenderGlyphSegmentNode node in this)
			{
				node.Shape(kerning, ref prevCharacter, ref prevFont, ref runningOffset, charFilters, sizeFilters);
			}

			Pool.Return(ref charFilters);
			Pool.Return(ref sizeFilters);
		}
		public FontSet MainFontSet => _fontSets[0];

		public FontSet MainSpriteFontSet { get; private set; }

		public int FontSetCount => _fontSets.Count;

		/// <summary>
		/// Two passes, so an exact name beats a partial one whatever the order; e.g. 'serif' picks
		/// a set named 'Serif' even if 'Serif Bold' comes first. Case is ignored, and sets whose
		/// main font has no name are skipped.
		/// </summary>
		public FontSet GetFontSet(string name)
		{
			// Prefer exact equals
			foreach (FontSet fontSet in _fontSets)
			{
				if (fontSet.MainFont.Name != null && fontSet.MainFont.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase))
					return fontSet;
			}
			foreach (FontSet fontSet in _fontSets)
			{
				if (fontSet.MainFont.Name != null && fontSet.MainFont.Name.IndexOf(name, StringComparison.InvariantCultureIgnoreCase) >= 0)
					return fontSet;
			}
			return null;
		}

		/// <summary>
		/// An out-of-range index returns null, so a font tag with a bad index falls back to its
		/// parent's font set.
		/// </summary>
		public FontSet GetFontSet(int index)
		{
			if (index < 0 || index >= _fontSets.Count)
				return null;

			return _fontSets[index];
		}

		public int GlyphLayoutLength => _glyphLayoutLength;

		public int LineCount => _lines.Count;

		public bool IsShaped => _isShaped;

		public StringRenderTree(string str, FontSet fontSet, Func<StringContainerNode, StringContainerNode> initRootNodes = null, bool parse = true)
			: this(str, new List<FontSet> { fontSet }, initRootNodes, parse) { }

		/// <summary>
		/// The sprite font set is the first one whose main font has named glyphs, or null if none
		/// has. _fontSets is assigned before Parse because font tags resolve against it while
		/// parsing. initRootNodes receives the tree and returns the container that the content goes
		/// into.
		/// </summary>
		public StringRenderTree(string str, List<FontSet> fontSets = null, Func<StringContainerNode, StringContainerNode> initRootNodes = null, bool parse = true)
		{
			String = str;
			_fontSets = fontSets;
			if (_fontSets != null)
				MainSpriteFontSet = _fontSets.FirstOrDefault(f => f.MainFont.NamedGlyphCount > 0);
			if (parse)
			{
				Parse(str, initRootNodes);
			}
			else
			{
				// Just one segment node with the entire string
				var container = this as StringContainerNode;
				if (initRootNodes != null) container = initRootNodes(container);
				var node = new StringSegmentNode(0, str.Length, container);
				container.Nodes.Add(node);
			}
		}

		/// <summary>
		/// Parse never reopens the tree itself, since it is never among the open tags.
		/// </summary>
		public override StringContainerNode Clone(int startIndex, StringContainerNode parent)
		{
			throw new NotSupportedException("Cannot clone the root node");
		}

		/// <summary>
		/// Glyphs are only appended, and an index below the current length throws. The buffer
		/// starts with one slot per source character and doubles when full; e.g. the glyph at index
		/// 10 of a 10-character string grows it to 20.
		/// </summary>
		internal void AppendGlyph(int index, ref RenderGlyph glyph)
		{
			if (_glyphLayoutLength > index)
				throw new ArgumentOutOfRangeException(nameof(index));
			if (index < _glyphLayoutLength)
				throw new NotSupportedException("Inserting glyphs in the middle isn't supported right now");

			if (_glyphLayout == null)
				_glyphLayout = new RenderGlyph[String.Length];

			if (_glyphLayout.Length <= index)
				_glyphLayout = _glyphLayout.EnsureExactSize(_glyphLayout.Length * 2);

			_glyphLayout[index] = glyph;
			_glyphLayoutLength++;
		}

		public ref RenderGlyph GetRenderGlyph(int index) => ref _glyphLayout[index];

		public StringLine GetLine(int index)
		{
			return _lines[index];
		}

		/// <summary>
		/// Remembers a closed container and its tag name so it can be reopened after an
		/// out-of-order close.
		/// </summary>
		private readonly struct RenestNode
		{
			public readonly StringSegment tag;
			public readonly StringContainerNode node;

			public RenestNode(StringSegment tag, StringContainerNode node)
			{
				this.tag = tag;
				this.node = node;
			}
		}

		private enum TagScanState
		{
			ScanningBeginning,
			ScanningTag,
			ScanningParameter,
			ScanningForEnd,
			FinishedScanning,
			Invalid
		}

		/// <summary>
		/// Scans for '&lt;' and cuts the text between recognized tags into segment nodes. openTags
		/// mirrors the chain of open containers, one name per level, so closing tags can be matched
		/// by name. A '&lt;' that forms no valid tag, or a tag that is unknown, rejected or
		/// unmatched, stays in the surrounding text as literal characters.
		/// </summary>
		private void Parse(string str, Func<StringContainerNode, StringContainerNode> initRootNodes = null)
		{
			List<StringSegment> openTags = new List<StringSegment>();
			Stack<RenestNode> renestStack = new Stack<RenestNode>();
			StringContainerNode root = this;
			if (initRootNodes != null) root = initRootNodes(root);
			int segmentStart = 0;

			for (int i = 0; i < str.Length; i++)
			{
				if (str[i] == '<')
				{
					var search = new StringSegment(str, i, Math.Min(str.Length - i, MAX_TAG_LENGTH));
					if (GetTag(search, out StringSegment tag, out StringSegment param, out bool isClosing, out int consumedLength))
					{
						if (isClosing)
						{
							bool closeAll = IsTag(tag, "closeall");
							int closeCount = 0;
							// closeall pops back to the most recent closeallblock and keeps it
							// open, or pops everything if none is open; e.g. with [b,
							// closeallblock, i, u] open, 4 - 1 - 1 = 2 levels close, u and i.
							if (closeAll)
							{
								closeCount = openTags.FindLastIndex(s => s.Equals("closeallblock", StringComparison.InvariantCultureIgnoreCase));
								if (closeCount < 0)
									closeCount = openTags.Count;
								else
									closeCount = openTags.Count - closeCount - 1;
							}
							else
							{
								// Otherwise, close up to the newest open tag with the same name;
								// e.g. '</i>' with [b, i, u] open closes two levels.
								for (int j = openTags.Count - 1; j >= 0; j--)
								{
									search = openTags[j];
									if (search.Equals(tag, StringComparison.InvariantCultureIgnoreCase))
									{
										closeCount = openTags.Count - j;
										break;
									}
								}
							}

							// Closing more than the innermost tag needs either a container that
							// allows out-of-order splits or closeall; otherwise the closing tag
							// stays as literal text.
							if (closeCount > 0 && (root.AllowOutOfOrderSplit || closeCount == 1 || closeAll))
							{
								FinishSegment(segmentStart, i, root);
								segmentStart = i + consumedLength;

								while (closeCount-- > 0)
								{
									// Each level popped above the matched one is saved for
									// reopening, except under closeall; the matched level itself
									// is not saved.
									if (closeCount > 0 && !closeAll)
										renestStack.Push(new RenestNode(openTags.Last(), root));
									root = root.Parent;
									openTags.TakeLast();
								}

								// The stack reverses the pop order, so reopened containers nest as
								// before; e.g. '<b><i><u>x</i>y' leaves y bold and underlined,
								// inside a clone of u that starts after the closing tag.
								while (renestStack.Count > 0)
								{
									var node = renestStack.Pop();
									StringContainerNode renest = node.node.Clone(i + consumedLength, root);
									root.Nodes.Add(renest);
									root = renest;
									openTags.Add(node.tag);
								}
							}
						}
						else
						{
							var node = CreateNode(i, root, tag, param);
							var container = node as StringContainerNode;
							if (node != null)
							{
								// Non-container nodes, such as line breaks, are added without
								// becoming the current container.
								if (container == null || root.IsValidNestedNode(container))
								{
									FinishSegment(segmentStart, i, root);
									segmentStart = i + consumedLength;
									root.Nodes.Add(node);
									if (container != null)
									{
										root = container;
										openTags.Add(tag);
										// Length-mode noparse swallows the next N characters,
										// clamped to the end of the string, as one raw segment and
										// closes itself at once; i skips them, so no tags inside
										// are scanned.
										if (container is StringNoParseNode noParseNode && noParseNode.NoParseMode == StringNoParseNode.Mode.Length)
										{
											noParseNode.NoParseLength = MathX.Min(str.Length - segmentStart, noParseNode.NoParseLength);
											int end = segmentStart + noParseNode.NoParseLength;
											FinishSegment(segmentStart, end, root);
											i += noParseNode.NoParseLength;
											segmentStart = end;
											root = root.Parent;
											openTags.TakeLast();
										}
									}
								}
							}
						}

						// Together with the loop's increment, this resumes at the first character
						// after the tag.
						i += consumedLength - 1;
					}
				}
			}
			// Text after the last tag goes into whatever container is still open, so an unclosed
			// tag runs to the end of the string.
			FinishSegment(segmentStart, str.Length, root);
		}

		private static void FinishSegment(int segmentStart, int segmentEnd, StringContainerNode root)
		{
			int length = segmentEnd - segmentStart;
			// Adjacent tags produce no empty segments.
			if (length > 0)
			{
				var node = new StringSegmentNode(segmentStart, length, root);
				root.Nodes.Add(node);
			}
		}

		/// <summary>
		/// Single-letter tags are formatting only and must have no parameter. Some multi-letter
		/// tags are recognized only without a parameter. The rest hand the parameter to their
		/// node's Parse, which may return null and so leave the tag as literal text.
		/// </summary>
		private static StringNode CreateNode(int startIndex, StringContainerNode parent, in StringSegment tag, in StringSegment parameter)
		{
			if (tag.length == 1)
			{
				if (parameter.length > 0)
					return null;

				switch (char.ToLowerInvariant(tag[0]))
				{
					case 'b':
						return new StringFormatNode(startIndex, StringFormatNode.FormatType.Bold, parent);
					case 'i':
						return new StringFormatNode(startIndex, StringFormatNode.FormatType.Italics, parent);
					case 'u':
						return new StringFormatNode(startIndex, StringFormatNode.FormatType.Underline, parent);
					case 's':
						return new StringFormatNode(startIndex, StringFormatNode.FormatType.Strikethrough, parent);
					default:
						return null;
				}
			}
			else
			{
				if (parameter.length == 0)
				{
					if (IsTag(tag, "br") && parameter.length == 0) return new StringLineBreakNode(startIndex, parent);
					if (IsTag(tag, "nobr")) return new StringNoLineBreakNode(startIndex, parent);
					if (IsTag(tag, "sub")) return new StringScriptModeNode(TextScriptMode.Subscript, startIndex, parent);
					if (IsTag(tag, "sup")) return new StringScriptModeNode(TextScriptMode.Superscript, startIndex, parent);
					if (IsTag(tag, "lowercase")) return new StringCapitalizationNode(CapitalizationMode.Lowercase, startIndex, parent);
					if (IsTag(tag, "uppercase") || IsTag(tag, "allcaps")) return new StringCapitalizationNode(CapitalizationMode.Uppercase, startIndex, parent);
					if (IsTag(tag, "smallcaps")) return new StringCapitalizationNode(CapitalizationMode.SmallCaps, startIndex, parent);
				}

				if (IsTag(tag, "closeallblock"))
					return new StringCloseallBlockNode(startIndex, parent);
				if (IsTag(tag, "noparse"))
					return StringNoParseNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "color"))
					return StringColorNode.Parse(parameter.AsSpan(), alphaOnly: false, startIndex, parent);
				if (IsTag(tag, "gradient"))
					return StringHorizontalGradientNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "alpha"))
					return StringColorNode.Parse(parameter.AsSpan(), alphaOnly: true, startIndex, parent);
				if (IsTag(tag, "mark"))
					return StringMarkNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "size"))
					return StringSizeNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "align"))
					return StringAlignmentNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "font"))
				{
					StringFontNode fontNode = StringFontNode.Parse(parameter.AsSpan(), startIndex, parent);
					// The font set is looked up right away against the tree's font sets, reached
					// through the parent's Root.
					fontNode?.ResolveFont();
					return fontNode;
				}
				if (IsTag(tag, "line-height"))
					return StringLineHeightNode.Parse(parameter.AsSpan(), startIndex, parent);
				if (IsTag(tag, "sprite") || IsTag(tag, "glyph"))
					return StringGlyphNode.Parse(parameter.AsSpan(), startIndex, parent);
			}

			return null;
		}

		private static bool IsTag(in StringSegment tag, string name)
		{
			return tag.Equals(name, StringComparison.InvariantCultureIgnoreCase);
		}

		private static bool IsTagCharacter(char ch)
		{
			// The hyphen lets a name such as line-height scan as one tag.
			return char.IsLetter(ch) || ch == '-';
		}

		private enum WithComputationMode
		{
			Word,
			Line,
		}

		/// <summary>
		/// segment starts at '&lt;', and tagEndIndex counts the characters consumed through '&gt;';
		/// e.g. '&lt;size=12&gt;' yields tag 'size', parameter '12' and 9. A closing tag may not
		/// have a parameter, and a name must start with a letter.
		/// </summary>
		private static bool GetTag(in StringSegment segment, out StringSegment tag, out StringSegment parameter, out bool isClosingTag, out int tagEndIndex)
		{
			var state = TagScanState.ScanningBeginning;
			isClosingTag = false;
			tag = StringSegment.Empty;
			parameter = StringSegment.Empty;
			tagEndIndex = -1;

			// A tag character must always be 3+ characters in length.
			if (segment.length >= 3)
			{
				int segmentStart = 1;

				// If the next character is a slash ( / ), this is a closing tag.
				if (segment[1] == '/')
				{
					isClosingTag = true;
					segmentStart += 1;
				}

				// Declare cached values
				int tagStart = -1;

				// Finally, we read the variable chunks in whatever order they appear.
				for (int i = segmentStart; i < segment.length; i++)
				{
					char ch = segment[i];
					switch (state)
					{
						case TagScanState.ScanningBeginning:
							if (char.IsLetter(ch))
							{
								state = TagScanState.ScanningTag;
								tagStart = i;
							}
							else
							{
								state = TagScanState.Invalid;
							}
							break;
						case TagScanState.ScanningTag:
							bool done = false;
							// '=' or a space ends the name and starts the parameter, which runs to
							// the next '>' and is trimmed.
							if (ch == '=' || ch == ' ')
							{
								// closing tag doesn't have a parameter
								if (isClosingTag)
								{
									state = TagScanState.Invalid;
									break;
								}
								else
								{
									state = TagScanState.ScanningParameter;
									done = true;
								}
							}
							else if (ch == '>')
							{
								state = TagScanState.FinishedScanning;
								done = true;
							}						
							else if (!IsTagCharacter(ch))
							{
								state = TagScanState.ScanningForEnd;
								done = true;
							}
							if (done)
							{
								tag = segment.Slice(tagStart, i - tagStart);
								tagStart = i + 1;
							}
							break;
						case TagScanState.ScanningParameter:
							if (ch == '>')
							{
								parameter = segment.Slice(tagStart, i - tagStart).Trim();
								state = TagScanState.FinishedScanning;
							}
							break;
						case TagScanState.ScanningForEnd:
							if (ch == '>')
							{
								state = TagScanState.FinishedScanning;
							}
							break;
					}
					if (state == TagScanState.FinishedScanning)
					{
						tagEndIndex = i + 1;
						break;
					}
					if (state == TagScanState.Invalid)
					{
						break;
					}
				}
			}
			// If no '>' appears within the segment, the tag is not recognized.
			return state == TagScanState.FinishedScanning;
		}
	}
}
