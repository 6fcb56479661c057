/*
 * Stores multichannel data in one flat array with each frame's channel values side by side, so
 * frame index, channel c sits at index * Channels + c. Length counts frames and RawLength counts
 * raw elements.
 */
using BaseX;
using System;

namespace BaseX
{
	public struct InterleavedArray<T>
	{
		public readonly int Length;
		public readonly int Channels;
		T[] array;

		public int RawLength => array.Length;
		public InterleavedArray(T[] array, int channels)
		{
			// Nine elements with 3 channels make 3 frames, while ten would leave a partial frame,
			// so that array is rejected.
			if (array.Length % channels != 0)
				throw new System.ArgumentException("Input array length isn't a multiple of its channel count!");

			this.array = array;
			Channels   = channels;
			Length     = array.Length / Channels;
		}
		public InterleavedArray(int length, int channels)
		{
			this.array	= new T[length * channels];
			this.Channels = channels;
			this.Length   = array.Length / Channels;
		}

		public void Write(InterleavedArray<T> data, int index, int offset, int count) => WriteInterleaved(data.array, index, offset, count);
		public void WriteInterleaved(T[] interleavedData, int index, int offset, int count)
		{
			// Frame counts become raw counts. With 2 channels, index 3, offset 1 and count 4 copy
			// source elements 2..9 to 6..13 here.
			int arrayOffset       = index  * Channels;
			int interleavedOffset = offset * Channels;    
			int interleavedCount  = count  * Channels;    
			Array.Copy(interleavedData, interleavedOffset, array, arrayOffset, interleavedCount);
		}
		public T this[int index, int channel]
		{
			get { return array[index * Channels + channel]; }
			set { array[index * Channels + channel] = value; }
		}
		public T this[int rawIndex]
		{
			get { return array[rawIndex]; }
			set { array[rawIndex] = value; }
		}
	}
}
