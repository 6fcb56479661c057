/*
 * Two script modes for text: subscript and superscript.
 */
namespace CodeX;

public enum TextScriptMode
{
	Subscript,
	Superscript
}
