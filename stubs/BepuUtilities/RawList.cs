// Replacement of BEPUutilities' RawList<T> (no package serves Bepu): a growable list whose
// backing array is exposed as Elements; only the first Count entries are items.
using System;

namespace BepuUtilities
{
    public class RawList<T>
    {
        public T[] Elements;
        public int Count;

        public RawList(int initialCapacity)
        {
            Elements = new T[Math.Max(initialCapacity, 1)];
        }

        public void Add(T item)
        {
            if (Count == Elements.Length)
                Array.Resize(ref Elements, Elements.Length * 2);
            Elements[Count++] = item;
        }
    }
}
