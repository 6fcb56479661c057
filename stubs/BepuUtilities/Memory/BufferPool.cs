// Replacement of BepuUtilities' BufferPool (no package serves Bepu): hands out Buffer<T>s of
// exactly the asked length, keeps returned arrays per type and length for reuse, and drops all
// of them on Dispose.
using System;
using System.Collections.Generic;

namespace BepuUtilities.Memory
{
    public class BufferPool : IDisposable
    {
        private readonly Dictionary<(Type, int), Stack<Array>> returned = new Dictionary<(Type, int), Stack<Array>>();

        public void Take<T>(int count, out Buffer<T> buffer) where T : unmanaged
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException(nameof(count), "Buffer length can't be negative: " + count);

            T[] array;
            if (returned.TryGetValue((typeof(T), count), out var stack) && stack.Count > 0)
            {
                array = (T[])stack.Pop();
                System.Array.Clear(array);
            }
            else
                array = new T[count];

            buffer = new Buffer<T>(array);
        }

        public void Return<T>(ref Buffer<T> buffer) where T : unmanaged
        {
            if (buffer.Array != null)
            {
                var key = (typeof(T), buffer.Array.Length);
                if (!returned.TryGetValue(key, out var stack))
                    returned[key] = stack = new Stack<Array>();
                stack.Push(buffer.Array);
            }
            buffer = default;
        }

        public void Dispose()
        {
            returned.Clear();
        }
    }
}
