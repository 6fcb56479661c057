/*
 * Lists two alignment choices: geometric or line-based.
 */
namespace CodeX;

public enum AlignmentMode
{
	Geometric,
	LineBased
}
