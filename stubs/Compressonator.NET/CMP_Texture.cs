// Replacement of Compressonator.NET's CMP_Texture: a texture description over native memory,
// read by SDK_NativeMethods when handing on to BCnEncoder.Net.
using System;

namespace Compressonator.NET
{
	public class CMP_Texture
	{
		public uint width;
		public uint height;
		public uint pitch;
		public CMP_FORMAT format;
		public byte blockWidth = 4;
		public byte blockHeight = 4;
		public byte blockDepth = 1;
		public uint dataSize;
		public IntPtr data;

		/// <summary>
		/// Block formats take whole blocks (8 bytes for BC1 and BC4, else 16); others pitch times
		/// height.
		/// </summary>
		public void CalculateDataSize()
		{
			switch (format)
			{
				case CMP_FORMAT.BC1:
				case CMP_FORMAT.BC4:
				case CMP_FORMAT.ETC2_RGB:
				case CMP_FORMAT.ETC2_RGBA1:
					dataSize = Blocks(4, 4) * 8;
					break;
				case CMP_FORMAT.BC2:
				case CMP_FORMAT.BC3:
				case CMP_FORMAT.BC5:
				case CMP_FORMAT.BC6H:
				case CMP_FORMAT.BC7:
				case CMP_FORMAT.ETC2_RGBA:
					dataSize = Blocks(4, 4) * 16;
					break;
				case CMP_FORMAT.ASTC:
					dataSize = Blocks(blockWidth, blockHeight) * 16;
					break;
				default:
					dataSize = pitch * height;
					break;
			}
		}

		private uint Blocks(uint w, uint h) => (width + w - 1) / w * ((height + h - 1) / h);
	}
}
