// Replacement of BepuUtilities' Buffer<T> (no package serves Bepu): a fixed-length view over
// memory taken from a BufferPool, here a managed array so out-of-range access throws.
using System;

namespace BepuUtilities.Memory
{
    public struct Buffer<T> where T : unmanaged
    {
        internal T[] Array;
        private int length;

        internal Buffer(T[] array)
        {
            Array = array;
            length = array.Length;
        }

        public int Length => length;

        public ref T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)length)
                    throw new IndexOutOfRangeException("Buffer index " + index + " is outside 0.." + (length - 1));
                return ref Array[index];
            }
        }
    }
}
