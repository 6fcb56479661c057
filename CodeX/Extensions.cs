using BaseX;

namespace CodeX
{
	public static class Extensions
	{
		/// <summary>
		/// Pixels read as color already hold every format's channels, so they pass unchanged.
		/// </summary>
		public static color GetPixelAutoConvert(this color pixel) => pixel;
	}
}
